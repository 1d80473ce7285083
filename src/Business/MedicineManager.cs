/*
 * Stores a medicine as one Medicine row, passing its seven fields in order as @p0 to @p6.
 */
using University.Workshop.Model;

namespace University.Workshop.Business
{
    public static class MedicineManager
    {
        public static void NewMedicine(Medicine medicine)
        {
            // Database errors are not caught here and reach the caller.
            Database.Execute("INSERT INTO Medicine (Id, Brand, Generic, Price, Quantity, Expiration, Lot) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                medicine.Id, medicine.Brand, medicine.Generic, medicine.Price, medicine.Quantity, medicine.Expiration, medicine.Lot);
        }
    }
}
