/*
 * View contract letting the appointment presenter read or replace the entered appointment and show
 * result messages.
 */
using University.Workshop.Model;

namespace University.Workshop.Presenters.AppointmentFolder
{
    public interface IRegisterAppointmentView
    {
        #region NEW APPOINTMENT PROPERTIES
        Appointment NewAppointment { get; set; }
        #endregion

        void SetMessage(string message);
    }
}
