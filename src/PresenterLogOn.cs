using University.Workshop.Business;
using University.Workshop.Model;

namespace University.Workshop.Presenters
{
    public class PresenterLogOn
    {
        private ILogOn view;

        public PresenterLogOn(ILogOn view)
        {
            this.view = view;
        }

        /// <summary>
        /// Validates the user name and password of the view
        /// </summary>
        /// <returns>Welcome message, not registered message or error</returns>
        public string Logged()
        {
            // Credentials are read from the view once, so later changes on screen do not affect
            // this check.
            var logOn = new Model.LogOn(view.UserName, view.Password);

            try
            {
                // Only SQL errors are caught; any other exception from the manager reaches the
                // caller.
                if (LogOnManager.LogOnFunction(logOn))
                {
                    return "Bienvenido " + view.UserName;
                }
                return "El usuario no se encuentra registrado";
            }
            catch (System.Data.Common.DbException)
            {
                return "error";
            }

        }
    }
}
