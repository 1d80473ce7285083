/*
 * Builds a Patient from the view's fields and registers it only if the mandatory-field check
 * passes. It returns a Spanish status message for each outcome.
 */
using University.Workshop.Model;
using University.Workshop.Business;

namespace University.Workshop.Presenters 
{
    public class PresenterPatient
    {
        private IPatient view;

        public PresenterPatient(IPatient view) {
            this.view = view;
        }
        public string AddPatient()
        {
            Patient patient = new Patient(view.Id,view.Name, view.LastName, view.Surname,
                view.Phone, view.CellPhone, view.Address);
            try
            {
                // An incomplete patient returns early, before any attempt to register it.
                if (!PatientManager.MandatoryFields(patient))
                {
                    return "Todos los espacios son obligatorios";
                }
                else
                {
                    PatientManager.PatientRegister(patient);
                    return "Registro del paciente se realizo con exito";

                }

            }
            catch (System.Data.Common.DbException e)
            {
                // Only DbException is caught here, so any other exception from the check or the
                // insert reaches the caller.
                return "Error al registrar paciente: " + e.Message;
            }
        }
        /// <summary>
        /// Returns the patient manager's space-check result unchanged.
        /// </summary>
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
