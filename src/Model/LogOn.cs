namespace University.Workshop.Model
{
    /// <summary>
    /// Credentials that a user gives to log on.
    /// </summary>
    public class LogOn
    {
        public LogOn(string userName, string password)
        {
            this.UserName = userName;
            this.Password = password;
        }

        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
