using University.Workshop.Model;
using University.Workshop.Business;


namespace University.Workshop.Presenters

{
    /// <summary>
    /// This class is a medicine presenter class.
    /// </summary>
    public class PresenterMedicine
    {
        private IMedicine view;
        /// <summary>
        /// This is the constructor of the medicine presenter
        /// </summary>
        public PresenterMedicine(IMedicine view)
        {
            this.view = view;
        }

        /// <summary>
        /// this method receives the medicine that the user wants to register and send it to the model calling
        /// NewMedicine method.
        /// </summary>
        public string PresenterMedicineRegister()
        {

            // Price and quantity are already integers on the view, so any conversion happens
            // before this presenter is called.
            Medicine medicine = new Medicine(view.Id, view.Brand, view.Generic, view.Price, view.Quantity, view.Expiration, view.Lot);

            try
            {
                // A SQL failure is turned into a message string; other exceptions propagate to the
                // caller.
                MedicineManager.NewMedicine(medicine);
                return "The medicine was successfully register.";
            }
            catch (System.Data.Common.DbException)
            {
                return "There was an error inserting the medicine, please try again.";
            }



        }
    }
}
