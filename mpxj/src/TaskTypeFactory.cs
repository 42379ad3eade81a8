/*
 * Maps an MPXJ task type, by its integer value, to a new pelnotec task type object.
 */
using net.sf.mpxj;
using pelnotec.tasktype;

namespace mpxj
{
  class TaskTypeFactory
  {
    public pelnotec.tasktype.Enumeration Make(net.sf.mpxj.TaskType aTaskType)
    {
      pelnotec.tasktype.Enumeration type;
      // For example, getValue() returning 2 gives a new FixedWork.
      int value = aTaskType.getValue();

      switch (value)
      {
        case 0:   // FIXED_UNITS
          type = new pelnotec.tasktype.FixedUnits();
          break;
        case 1:   // FIXED_DURATION
          type = new pelnotec.tasktype.FixedDuration();
          break;
        case 2:   // FIXED_WORK
          type = new pelnotec.tasktype.FixedWork();
          break;
        // Any other value gives null, so callers must handle a null type.
        default:
          type = null;
          break;
      }

      return type;
    }
  }
}
