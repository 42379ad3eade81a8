/*
 * Holds one resource's fields as MppHelper copies them: plain ids and text, plus the tasks that
 * share the resource. MppHelper fills that task list while linking assignments, and the same tasks
 * list this resource in turn. ToString renders every field on its own line.
 */
using System.Collections.Generic;
using System.Text;

namespace ProjectLibrary.Mpp
{
    /// <summary>
    /// One resource of a loaded schedule and the tasks it is assigned to. Rates are text such as
    /// "50/hr".
    /// </summary>
    public class MppResource
    {
        public MppResource()
        {
            // The task list is created here so the mapper can add to it directly. Its setter is
            // private, so callers can change its contents but cannot replace it.
            Tasks = new List<MppTask>();
        }

        public long Id { get; set; }

        public long UniqueId { get; set; }

        public string Name { get; set; }

        public string Initials { get; set; }

        public string Group { get; set; }

        public string Email { get; set; }

        public string Code { get; set; }

        public string MaterialLabel { get; set; }

        public string StandardRate { get; set; }

        public string OvertimeRate { get; set; }

        public string Notes { get; set; }

        public List<MppTask> Tasks { get; private set; }

        /// <summary>
        /// The text the viewer copies to the clipboard, one "field = value" line each.
        /// </summary>
        public override string ToString()
        {
            // Name comes first and Unique Id last, and the last line has no line break after it. A
            // null field prints as nothing after "= ".
            StringBuilder text = new StringBuilder()
                                    .AppendFormat("Name = {0}", this.Name).AppendLine()
                                    .AppendFormat("ID = {0}", this.Id).AppendLine()
                                    .AppendFormat("Initials = {0}", this.Initials).AppendLine()
                                    .AppendFormat("Group = {0}", this.Group).AppendLine()
                                    .AppendFormat("Email = {0}", this.Email).AppendLine()
                                    .AppendFormat("Code = {0}", this.Code).AppendLine()
                                    .AppendFormat("Material Label = {0}", this.MaterialLabel).AppendLine()
                                    .AppendFormat("Standard Rate = {0}", this.StandardRate).AppendLine()
                                    .AppendFormat("Overtime Rate = {0}", this.OvertimeRate).AppendLine()
                                    .AppendFormat("Notes = {0}", this.Notes).AppendLine()
                                    .AppendFormat("Unique Id = {0}", this.UniqueId);
            return text.ToString();
        }
    }
}
