/*
 * Drives each presenter end to end against a real SQLite file and reads stored rows back through
 * Database.Execute. FormView serves as every view: a test fills its properties, calls a presenter,
 * then checks the returned text or the Message set through SetMessage. Before each test the
 * constructor points WORKSHOP_DATABASE at a new file name in the temp folder, so every table
 * starts empty once Database.Open creates it. Failure cases point the setting into a folder that
 * does not exist, so opening the connection fails.
 */
using System;
using System.IO;
using University.Workshop.Business;
using University.Workshop.Model;
using University.Workshop.Presenters;
using University.Workshop.Presenters.AppointmentFolder;
using Xunit;

namespace University.Workshop.Tests
{
    /// <summary>
    /// The caller's part: one form that implements every view.
    /// </summary>
    public class FormView : ILogOn, IPatient, IMedicine, IMedicalSupplies, IRegisterAppointmentView
    {
        public string UserName { get; set; }
        public string Password { get; set; }
        public string Id { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string Surname { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Address { get; set; }
        public string Brand { get; set; }
        public string Generic { get; set; }
        public int Price { get; set; }
        public int Quantity { get; set; }
        public string Expiration { get; set; }
        public string Lot { get; set; }
        public string ItemName { get; set; }
        public string ItemId { get; set; }
        public DateTime ExpirationDate { get; set; }
        public string QuantityAvaliable { get; set; }
        public Appointment NewAppointment { get; set; }
        public string Message { get; set; }

        public void SetMessage(string message)
        {
            this.Message = message;
        }
    }

    /// <summary>
    /// Each test works on a new database file; WORKSHOP_DATABASE is shared, so they run one at a time.
    /// </summary>
    [Collection("Database")]
    public class WorkshopTests
    {
        public WorkshopTests()
        {
            // An empty folder name lets Path.Combine put the file directly in the temp folder.
            UseDatabase("");
        }

        private static void UseDatabase(string missingFolder)
        {
            // A new Guid per call gives each test its own file. A folder name such as "missing"
            // gives temp/missing/<guid>.db, inside a folder that is never created.
            Environment.SetEnvironmentVariable("WORKSHOP_DATABASE", "Data Source=" + Path.Combine(Path.GetTempPath(), missingFolder, Guid.NewGuid() + ".db"));
        }

        [Fact]
        public void LogOnAnswersByUsersTable()
        {
            // The user row is written straight to the table before the presenter asks for it.
            Database.Execute("INSERT INTO Users (UserName, Password) VALUES (@p0, @p1)", "ana", "secreta");
            var view = new FormView { UserName = "ana", Password = "secreta" };
            var presenter = new PresenterLogOn(view);

            Assert.Equal("Bienvenido ana", presenter.Logged());
            // Changing the password on the same view changes the answer, so the presenter reads
            // the view again on each call.
            view.Password = "otra";
            Assert.Equal("El usuario no se encuentra registrado", presenter.Logged());
            // After this switch the connection cannot open, and Logged answers "error".
            UseDatabase("missing");
            Assert.Equal("error", presenter.Logged());
        }

        [Fact]
        public void AddPatientStoresTheSevenFieldsOnce()
        {
            var view = new FormView { Id = "1234567", Name = "Ana", LastName = "Perez", Surname = "Rojas", Phone = "4401122", CellPhone = "70712345", Address = "Calle Sucre 12" };
            var presenter = new PresenterPatient(view);

            Assert.Equal("Registro del paciente se realizo con exito", presenter.AddPatient());
            // Joining the columns with '|' checks all seven fields in one value, since Execute
            // returns only the first column of the first row.
            Assert.Equal("1234567|Ana|Perez|Rojas|4401122|70712345|Calle Sucre 12",
                Database.Execute("SELECT Id || '|' || Name || '|' || LastName || '|' || Surname || '|' || Phone || '|' || CellPhone || '|' || Address FROM Patient"));
            // A second registration with the same Id fails, and the reply starts with the error
            // prefix.
            Assert.StartsWith("Error al registrar paciente: ", presenter.AddPatient());
            view.Id = "7654321";
            // Three spaces count as blank, so the validation message comes back even with a new
            // Id.
            view.Phone = "   ";
            Assert.Equal("Todos los espacios son obligatorios", presenter.AddPatient());
            // SQLite returns COUNT(*) as a long, hence 1L rather than 1.
            Assert.Equal(1L, Database.Execute("SELECT COUNT(*) FROM Patient"));
        }

        [Fact]
        public void CleanerTellsABlankField()
        {
            // Three spaces and null count as blank, while a name does not.
            Assert.True(new PresenterPatient(new FormView()).Cleaner("   "));
            Assert.False(new PresenterPatient(new FormView()).Cleaner("Ana"));
            Assert.True(new PresenterMedicalSupplies(new FormView()).Cleaner(null));
        }

        [Fact]
        public void RegisterMedicineStoresItOnce()
        {
            var presenter = new PresenterMedicine(new FormView { Id = "M1", Brand = "Bayer", Generic = "Aspirina", Price = 15, Quantity = 40, Expiration = "2027-06-01", Lot = "L7" });

            Assert.Equal("The medicine was successfully register.", presenter.PresenterMedicineRegister());
            Assert.Equal("15|40", Database.Execute("SELECT Price || '|' || Quantity FROM Medicine"));
            // Registering the same medicine again gives the error message instead of a second
            // success.
            Assert.Equal("There was an error inserting the medicine, please try again.", presenter.PresenterMedicineRegister());
        }

        [Fact]
        public void AddMedicalSupplyChecksTheQuantity()
        {
            var view = new FormView { ItemName = "Gasa", ItemId = "S1", Lot = "L1", ExpirationDate = new DateTime(2027, 1, 31), QuantityAvaliable = "diez" };
            var presenter = new PresenterMedicalSupplies(view);

            Assert.Equal("La cantidad disponible debe ser un numero entero mayor a cero", presenter.AddMedicalSupplie());
            view.QuantityAvaliable = "0";
            Assert.Equal("La cantidad disponible debe ser un numero entero mayor a cero", presenter.AddMedicalSupplie());
            // "diez" does not parse and "0" is not above zero, so both fail before any insert and
            // the table stays empty.
            Assert.Equal(0L, Database.Execute("SELECT COUNT(*) FROM MedicalSupplies"));
            view.QuantityAvaliable = "10";
            Assert.Equal("El suministro medico ha sido registrado con exito", presenter.AddMedicalSupplie());
            Assert.Equal("Gasa|10", Database.Execute("SELECT ItemName || '|' || QuantityAvailable FROM MedicalSupplies"));
            // A second insert of the same supply is refused, and the reply carries the word UNIQUE
            // from SQLite.
            Assert.Contains("UNIQUE", presenter.AddMedicalSupplie());
        }

        /// <summary>
        /// A time of 25:00 fails the H:mm parse, 2027-02-30 is no real date, and a single space is
        /// a blank patient Id, so each of these leaves zero rows.
        /// </summary>
        [Theory]
        [InlineData("1234567", "2027-03-15", "8:00", "The appointment was successfully register.", 1L)]
        [InlineData("1234567", "2027-03-15", "25:00", "Inputs are Incorrect.", 0L)]
        [InlineData("1234567", "2027-02-30", "8:00", "Inputs are Incorrect.", 0L)]
        [InlineData(" ", "2027-03-15", "8:00", "Inputs are Incorrect.", 0L)]
        public void RegisterAppointmentChecksInputs(string patientId, string date, string time, string message, long rows)
        {
            // An empty Observations is still accepted, since AreInputsCorrect looks only at
            // patient, doctor, date and time.
            var view = new FormView { NewAppointment = new Appointment(patientId, "Cardiologia", "D9", date, time, "Control", "") };

            new RegisterAppointmentPresenter(view).RegisterAppointment();

            // The presenter reports through SetMessage rather than a return value, so the outcome
            // is read from view.Message.
            Assert.Equal(message, view.Message);
            Assert.Equal(rows, Database.Execute("SELECT COUNT(*) FROM Appointment"));
        }

        [Fact]
        public void AppointmentFormFailsAndClears()
        {
            var view = new FormView { NewAppointment = new Appointment("1234567", "Cardiologia", "D9", "2027-03-15", "8:00", "", "") };
            var presenter = new RegisterAppointmentPresenter(view);
            // The database moves after the presenter is built, so opening the connection fails
            // inside RegisterAppointment and its DbException becomes a false result.
            UseDatabase("missing");

            presenter.RegisterAppointment();
            Assert.Equal("There was an error, please try again.", view.Message);
            presenter.CleanInputFields();
            var cleared = view.NewAppointment;
            // After clearing, every field is empty except the specialty prompt and a time of 8:00.
            Assert.Equal(new[] { "", "Escoja una Especialidad...", "", "", "8:00", "", "" },
                new[] { cleared.PatientId, cleared.Specialty, cleared.DoctorId, cleared.Date, cleared.Time, cleared.Reason, cleared.Observations });
        }
    }
}
