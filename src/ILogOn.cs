using University.Workshop.Model;

namespace University.Workshop.Presenters 
{
    /// <summary>
    /// Supplies the credentials that the logon presenter checks against registered users.
    /// </summary>
    public interface ILogOn
    {
        /// <summary>
        /// Property User and Password
        /// </summary>
        string UserName { get; set; }
        string Password { get; set; }

    }
}
