using University.Workshop.Model;

namespace University.Workshop.Presenters
{
    /// <summary>
    /// This is the interface of medicine presenter
    /// </summary>
    public interface IMedicine
    {
        /// <summary>
        /// variable that has the id of the medicine
        /// </summary>
        string Id { get; set; }

        /// <summary>
        /// variable that has the brand of the medicine
        /// </summary>
        string Brand { get; set; }

        /// <summary>
        ///  variable that has the generic of the medicine
        /// </summary>
        string Generic { get; set; }

        /// <summary>
        ///  variable that has the price of the medicine
        /// </summary>
        int Price { get; set; }

        /// <summary>
        ///  variable that has the quantity of the medicine
        /// </summary>
        int Quantity { get; set; }

        /// <summary>
        ///  variable that has the expiration of the medicine
        /// </summary>
        string Expiration { get; set; }

        /// <summary>
        ///  variable that has the lot of the medicine
        /// </summary>
        string Lot { get; set; }

        /// <summary>
        /// This method shows the success message of the medicine register.
        /// </summary>
        /// <param name="message">The message to show</param>
        void SetMessage(string message);
}
}
