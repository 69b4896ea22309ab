using BankInfo;
using System;
using System.Threading.Tasks;

namespace Example
{
    /// <summary>
    /// Prints the bank's name, city and correspondent account for each BIK given as an argument.
    /// </summary>
    public static class Program
    {
        public static async Task Main(string[] args)
        {
            foreach (var bik in args)
            {
                var bank = await new BankRepository().CheckBik(bik);
                Console.WriteLine(bank.bik == null ? bik + ": not found" : String.Format("{0}: {1}, {2}, ks {3}", bik, bank.name, bank.city, bank.ks));
            }
        }
    }
}
