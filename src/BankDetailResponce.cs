namespace BankInfo
{
    /// <summary>
    /// Data record for one bank returned by the lookup service. Every field is a string, including
    /// dates and codes, so callers parse them as needed. A failed lookup yields an instance with
    /// every field null, so check a field such as bik for null before use.
    /// </summary>
    public class BankDetailResponce
    {
        /// <summary>
        /// БИК
        /// </summary>
        public string bik { get; set; }

        /// <summary>
        /// Корреспондентский счет
        /// </summary>
        public string ks { get; set; }

        /// <summary>
        /// Название банка
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// Сокращенное название банка
        /// </summary>
        public string namemini { get; set; }

        /// <summary>
        /// Почтовый индекс
        /// </summary>
        public string index { get; set; }

        /// <summary>
        /// Город
        /// </summary>
        public string city { get; set; }

        /// <summary>
        /// Адрес
        /// </summary>
        public string address { get; set; }

        /// <summary>
        /// Телефон
        /// </summary>
        public string phone { get; set; }

        /// <summary>
        /// Код ОКАТО
        /// </summary>
        public string okato { get; set; }

        /// <summary>
        /// Код ОКПО
        /// </summary>
        public string okpo { get; set; }

        /// <summary>
        /// Регистрационный номер
        /// </summary>
        public string regnum { get; set; }

        /// <summary>
        /// Срок действия корсчета
        /// </summary>
        public string srok { get; set; }

        /// <summary>
        /// Дата добавления
        /// </summary>
        public string dateadd { get; set; }

        /// <summary>
        /// Дата последнего изменений
        /// </summary>
        public string datechange { get; set; }
    }
}
