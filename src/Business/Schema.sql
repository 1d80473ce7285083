CREATE TABLE IF NOT EXISTS Users (UserName TEXT PRIMARY KEY, Password TEXT);
CREATE TABLE IF NOT EXISTS Patient (Id TEXT PRIMARY KEY, Name TEXT, LastName TEXT, Surname TEXT, Phone TEXT, CellPhone TEXT, Address TEXT);
CREATE TABLE IF NOT EXISTS Medicine (Id TEXT PRIMARY KEY, Brand TEXT, Generic TEXT, Price INTEGER, Quantity INTEGER, Expiration TEXT, Lot TEXT);
CREATE TABLE IF NOT EXISTS MedicalSupplies (ItemId TEXT PRIMARY KEY, ItemName TEXT, Lot TEXT, ExpirationDate TEXT, QuantityAvailable INTEGER);
CREATE TABLE IF NOT EXISTS Appointment (PatientId TEXT, Specialty TEXT, DoctorId TEXT, Date TEXT, Time TEXT, Reason TEXT, Observations TEXT);
