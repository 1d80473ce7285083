/*
 * Registers the appointment held by the view: the business layer validates its patient, doctor,
 * date and time, then stores it, and each outcome is reported to the view as one message.
 * CleanInputFields resets the form by giving the view a new default Appointment.
 */
using University.Workshop.Model;
using University.Workshop.Business;

namespace University.Workshop.Presenters.AppointmentFolder
{
    public class RegisterAppointmentPresenter
    {
        private IRegisterAppointmentView view;

        public RegisterAppointmentPresenter(IRegisterAppointmentView view)
        {
            this.view = view;
        }

        public void RegisterAppointment()
        {
            // The view must already hold a non-null NewAppointment, and storing is tried only when
            // this validation passes.
            if (AppointmentManager.AreInputsCorrect(view.NewAppointment.PatientId,
                                                    view.NewAppointment.DoctorId,
                                                    view.NewAppointment.Date,
                                                    view.NewAppointment.Time))
            {
                if (AppointmentManager.RegisterAppointment(view.NewAppointment))
                {
                    view.SetMessage("The appointment was successfully register.");
                }
                else
                {
                    view.SetMessage("There was an error, please try again.");
                }
            }
            else
            {
                view.SetMessage("Inputs are Incorrect.");
            }
        }
        //Inputs Clean Method
        public void CleanInputFields()
        {
            // Replaces the whole appointment object instead of clearing fields, so the view shows
            // whatever defaults are passed here.
            view.NewAppointment =
                new Appointment("", "Escoja una Especialidad...", "", "", "8:00", "","");
        }
    }
}
