/*
 * Fetches bank details for a BIK from the bik-info.ru JSON service on a thread-pool task,
 * returning a BankDetailResponce filled by HttpJson.Get.
 */
using HttpRequester;
using System;
using System.Threading.Tasks;

namespace BankInfo
{
    public class BankRepository
    {
        /// <summary>
        /// Сервис предоставлятет инфорамцию по БИКу
        /// http://www.bik-info.ru/api.html
        /// </summary>
        /// <param name="bik"></param>
        /// <returns>Инфорамции по БИКу</returns>
        public Task<BankDetailResponce> CheckBik(string bik)
        {
            return Task.Run(() =>
            {
                try
                {
                    return HttpJson.Get<BankDetailResponce>(String.Format("http://www.bik-info.ru/api.html?type=json&bik={0}", bik));
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                    // Any exception is only printed, and the task still completes with an empty
                    // object whose string properties are null, so callers detect failure by null
                    // fields.
                    return new BankDetailResponce();
                }
            });
        }
    }
}
