using System;
using System.Data.Common;
using System.Globalization;
using University.Workshop.Model;

namespace University.Workshop.Business
{
    public static class AppointmentManager
    {
        /// <summary>
        /// Tells whether patient and doctor are given, the date reads as a date and the time is written H:mm.
        /// </summary>
        public static bool AreInputsCorrect(string patientId, string doctorId, string date, string time)
        {
            DateTime value;
            return !PatientManager.CleanSpaces(patientId) && !PatientManager.CleanSpaces(doctorId)
                && DateTime.TryParse(date, out value)
                && DateTime.TryParseExact(time, "H:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        /// <summary>
        /// Stores the appointment; false when the database fails.
        /// </summary>
        public static bool RegisterAppointment(Appointment appointment)
        {
            try
            {
                Database.Execute("INSERT INTO Appointment (PatientId, Specialty, DoctorId, Date, Time, Reason, Observations) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                    appointment.PatientId, appointment.Specialty, appointment.DoctorId, appointment.Date, appointment.Time, appointment.Reason, appointment.Observations);
                return true;
            }
            catch (DbException)
            {
                return false;
            }
        }
    }
}
