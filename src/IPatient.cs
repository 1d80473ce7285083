/*
 * Fields of a patient form, all text, that PresenterPatient copies into a new Patient to register.
 */
namespace University.Workshop.Presenters
{
    public interface IPatient
    {
        string Id { get; set; }
        string Name { get; set; }
        string LastName { get; set; }
        string Surname { get; set; }
        string Phone { get; set; }
        string CellPhone { get; set; }
        string Address { get; set; }
    }
}
