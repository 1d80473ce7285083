using University.Workshop.Model;

namespace University.Workshop.Business
{
    public static class PatientManager
    {
        /// <summary>
        /// Tells whether the text is blank: null, empty or only white space.
        /// </summary>
        public static bool CleanSpaces(string message)
        {
            return string.IsNullOrWhiteSpace(message);
        }

        /// <summary>
        /// Tells whether every field of the patient is filled.
        /// </summary>
        public static bool MandatoryFields(Patient patient)
        {
            return !(CleanSpaces(patient.Id) || CleanSpaces(patient.Name) || CleanSpaces(patient.LastName) || CleanSpaces(patient.Surname)
                || CleanSpaces(patient.Phone) || CleanSpaces(patient.CellPhone) || CleanSpaces(patient.Address));
        }

        public static void PatientRegister(Patient patient)
        {
            Database.Execute("INSERT INTO Patient (Id, Name, LastName, Surname, Phone, CellPhone, Address) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                patient.Id, patient.Name, patient.LastName, patient.Surname, patient.Phone, patient.CellPhone, patient.Address);
        }
    }
}
