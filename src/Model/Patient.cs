/*
 * Holds the seven patient fields that PatientManager.MandatoryFields checks, failing on any null,
 * empty or white-space value. PatientRegister then stores them in this order as a Patient row.
 */
namespace University.Workshop.Model
{
    /// <summary>
    /// A patient of the clinic.
    /// </summary>
    public class Patient
    {
        /// <summary>
        /// Nothing is checked on construction, so blank fields are caught only by MandatoryFields.
        /// </summary>
        public Patient(string id, string name, string lastName, string surname, string phone, string cellPhone, string address)
        {
            this.Id = id;
            this.Name = name;
            this.LastName = lastName;
            this.Surname = surname;
            this.Phone = phone;
            this.CellPhone = cellPhone;
            this.Address = address;
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string Surname { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Address { get; set; }
    }
}
