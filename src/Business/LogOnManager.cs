using University.Workshop.Model;

namespace University.Workshop.Business
{
    public static class LogOnManager
    {
        /// <summary>
        /// Tells whether Users holds the user name with that password.
        /// </summary>
        public static bool LogOnFunction(LogOn logOn)
        {
            return (long)Database.Execute("SELECT COUNT(*) FROM Users WHERE UserName = @p0 AND Password = @p1", logOn.UserName, logOn.Password) > 0;
        }
    }
}
