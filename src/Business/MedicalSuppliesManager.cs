using System;

namespace University.Workshop.Business
{
    public static class MedicalSuppliesManager
    {
        /// <summary>
        /// Stores the supply once its quantity reads as a whole number greater than zero.
        /// </summary>
        public static void RegisterNewMedicalSupplies(string itemName, string itemId, string lot, DateTime expirationDate, string quantityAvaliable)
        {
            int quantity;
            if (!int.TryParse(quantityAvaliable, out quantity) || quantity <= 0)
            {
                throw new ArgumentException("La cantidad disponible debe ser un numero entero mayor a cero");
            }
            Database.Execute("INSERT INTO MedicalSupplies (ItemId, ItemName, Lot, ExpirationDate, QuantityAvailable) VALUES (@p0, @p1, @p2, @p3, @p4)",
                itemId, itemName, lot, expirationDate, quantity);
        }
    }
}
