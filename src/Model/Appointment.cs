/*
 * Holds an appointment as seven strings. AppointmentManager checks the patient, doctor, date and
 * time before storing all seven as one Appointment row.
 */
namespace University.Workshop.Model
{
    /// <summary>
    /// An appointment of a patient with a doctor of a specialty.
    /// </summary>
    public class Appointment
    {
        public Appointment(string patientId, string specialty, string doctorId, string date, string time, string reason, string observations)
        {
            this.PatientId = patientId;
            this.Specialty = specialty;
            this.DoctorId = doctorId;
            // Date and Time stay unparsed text. AreInputsCorrect accepts any date
            // DateTime.TryParse reads and a time only in H:mm form, so "8:00" passes and "25:00"
            // fails.
            this.Date = date;
            this.Time = time;
            this.Reason = reason;
            this.Observations = observations;
        }

        public string PatientId { get; set; }
        public string Specialty { get; set; }
        public string DoctorId { get; set; }
        public string Date { get; set; }
        public string Time { get; set; }
        public string Reason { get; set; }
        public string Observations { get; set; }
    }
}
