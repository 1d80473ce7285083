/*
 * Registers a medical supply from the view's fields through the business layer and turns the
 * outcome into a message. Cleaner forwards text to the patient manager's space check.
 */
using System;
using University.Workshop.Model;
using University.Workshop.Business;

namespace University.Workshop.Presenters
{
    public class PresenterMedicalSupplies
    {
        private IMedicalSupplies view;

        public PresenterMedicalSupplies(IMedicalSupplies view)
        {
            this.view = view;
        }

        public string AddMedicalSupplie()
        {
            try
            {
                // Any exception thrown while registering is caught, and its message is returned in
                // place of the success text.
                MedicalSuppliesManager.RegisterNewMedicalSupplies(view.ItemName, view.ItemId, view.Lot, view.ExpirationDate, view.QuantityAvaliable);

            }
            catch (Exception e)
            {
                return e.Message;
            }

            return "El suministro medico ha sido registrado con exito";

        
        }

        public bool Cleaner(string message)
        {
            if (PatientManager.CleanSpaces(message) == true)
            {
                return true;
            }
            else
            {
                return false;
            }

        }
    }
}
