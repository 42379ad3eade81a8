/*
 * Turns the MPXJ constraint type into a pelnotec constraint through ConstraintFactory. For
 * constraint kinds that carry a date, it also copies the constraint date after converting it with
 * JavaDate. A date-bearing constraint with no date stops the read with an exception.
 */
using System;
using System.Threading.Tasks;

using pelnotec;

using mpxj.helper;

using net.sf.mpxj;

namespace mpxj
{
    class ConstraintReader: TaskPropertyReader
    {
        private ConstraintFactory _Factory;

        public ConstraintReader()
        {
            _Factory = new ConstraintFactory();
        }

        public override void Read(net.sf.mpxj.Task aMPXJTask, pelnotec.Task aTask, ProjectFile aMPXJProjectFile, pelnotec.Project aProject, FinderBag aFinderBag)
        {
            // The factory decides the constraint class, and only a ConstraintWithDate gets a date
            // attached below.
            pelnotec.constraint.Enumeration constraint = _Factory.Make(aMPXJTask.getConstraintType());
            if (constraint is pelnotec.constraint.ConstraintWithDate)
            {
                java.util.Date mpxjDate = aMPXJTask.getConstraintDate();
                // A date-bearing constraint must have a date. The exception message names the
                // constraint class so the failing kind can be seen.
                if (mpxjDate == null)
                {
                    string className = GetType().Name;
                    string functionName = "readConstraint";
                    string s = String.Format(
                        "ConstraintType: {0} cannot have a null constraint date.",
                        constraint.GetType().Name);

                    ExceptionMessage message = new ExceptionMessage(className, functionName, s);
                    throw new System.Exception(message.Value);
                }

                pelnotec.constraint.ConstraintWithDate cwd = (pelnotec.constraint.ConstraintWithDate)constraint;
                DateTime date = new JavaDate(mpxjDate).Value;
                cwd.ConstraintDate = new pelnotec.constraint.ConstraintDate(date);
            }

            // Every task gets a TaskConstraint, including constraint kinds without a date.
            aTask.Constraint = new TaskConstraint(constraint);
        }
    }
}
