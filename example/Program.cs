/*
 * Registers one patient from the command line. Main checks for exactly seven arguments and wraps
 * them in a view whose fields follow the argument order. It hands that view to the patient
 * presenter and prints the message the presenter returns.
 */
using System;
using University.Workshop.Presenters;

namespace University.Workshop.Example
{
    /// <summary>
    /// The caller's part: a patient view filled from the seven command-line arguments.
    /// </summary>
    public class ArgumentsPatientView : IPatient
    {
        public ArgumentsPatientView(string[] args)
        {
            // Positions follow the usage line. Fewer than seven arguments would throw here, which
            // is why Main checks the count first.
            this.Id = args[0];
            this.Name = args[1];
            this.LastName = args[2];
            this.Surname = args[3];
            this.Phone = args[4];
            this.CellPhone = args[5];
            this.Address = args[6];
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string LastName { get; set; }
        public string Surname { get; set; }
        public string Phone { get; set; }
        public string CellPhone { get; set; }
        public string Address { get; set; }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            // Any other count prints the usage line and exits with 2 before anything reads args by
            // index.
            if (args.Length != 7)
            {
                Console.WriteLine("usage: example ID NAME LASTNAME SURNAME PHONE CELLPHONE ADDRESS");
                return 2;
            }
            // Exit code 0 is returned whatever message AddPatient gives back, including its error
            // texts.
            Console.WriteLine(new PresenterPatient(new ArgumentsPatientView(args)).AddPatient());
            return 0;
        }
    }
}
