/*
 * Holds a medicine's seven fields, which MedicineManager.NewMedicine stores in the Medicine table
 * in this order.
 */
namespace University.Workshop.Model
{
    /// <summary>
    /// A medicine kept by the clinic.
    /// </summary>
    public class Medicine
    {
        public Medicine(string id, string brand, string generic, int price, int quantity, string expiration, string lot)
        {
            this.Id = id;
            this.Brand = brand;
            this.Generic = generic;
            this.Price = price;
            this.Quantity = quantity;
            // Expiration is kept as text and stored unchanged, and nothing here checks that it
            // reads as a date.
            this.Expiration = expiration;
            this.Lot = lot;
        }

        public string Id { get; set; }
        public string Brand { get; set; }
        public string Generic { get; set; }
        /// <summary>
        /// Price and Quantity are whole numbers, such as 15 and 40 in the test.
        /// </summary>
        public int Price { get; set; }
        public int Quantity { get; set; }
        public string Expiration { get; set; }
        public string Lot { get; set; }
    }
}
