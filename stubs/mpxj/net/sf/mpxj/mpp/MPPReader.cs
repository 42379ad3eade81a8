// Stand-in for net.sf.mpxj.mpp.MPPReader. Binary .mpp files cannot be read here, so this reader
// reads the Microsoft Project XML (MSPDI) document that Microsoft Project saves, whatever the
// file's extension: project header, calendars, tasks (outlined into child tasks by OutlineLevel,
// with their predecessor links), resources and assignments.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using net.sf.mpxj.reader;

namespace net.sf.mpxj.mpp
{
    public class MPPReader : ProjectReader
    {
        private bool _preserveNoteFormatting;

        public MPPReader()
        {
        }

        /// <summary>Notes in this file format are plain text either way; the setting is kept.</summary>
        public void setPreserveNoteFormatting(bool preserve)
        {
            // The flag is stored but nothing in this reader reads it, unlike MPXJ's MPPReader,
            // where it decides whether notes keep their RTF formatting or are reduced to plain
            // text.
            _preserveNoteFormatting = preserve;
        }

        public ProjectFile read(java.io.File file)
        {
            return read(file.getPath());
        }

        public ProjectFile read(string fileName)
        {
            XDocument document;
            try
            {
                // Only an XML document loads here, and a load failure surfaces as
                // InvalidDataException, whereas MPXJ's MPPReader parses the binary .mpp format and
                // reports a failed read as MPXJException.
                document = XDocument.Load(fileName);
            }
            catch (System.Xml.XmlException ex)
            {
                // A binary .mpp file (or any other non-XML file) ends here.
                throw new System.IO.InvalidDataException(fileName + " is not a Microsoft Project XML document: " + ex.Message, ex);
            }
            XElement root = document.Root;
            ProjectFile file = new ProjectFile();
            file.Ns = root.Name.Namespace;
            XNamespace ns = file.Ns;

            file.Header = new ProjectHeader(file, root);
            double? value = FieldContainer.ParseDouble(file.Header.Text("MinutesPerDay"));
            if (value.HasValue && value.Value > 0)
            {
                file.MinutesPerDay = value.Value;
            }
            value = FieldContainer.ParseDouble(file.Header.Text("MinutesPerWeek"));
            if (value.HasValue && value.Value > 0)
            {
                file.MinutesPerWeek = value.Value;
            }
            value = FieldContainer.ParseDouble(file.Header.Text("DaysPerMonth"));
            if (value.HasValue && value.Value > 0)
            {
                file.DaysPerMonth = value.Value;
            }
            value = FieldContainer.ParseDouble(file.Header.Text("DurationFormat"));
            if (value.HasValue)
            {
                file.DefaultDurationUnits = TimeUnit.FromDurationFormat((int)value.Value) ?? TimeUnit.DAYS;
            }
            value = FieldContainer.ParseDouble(file.Header.Text("WorkFormat"));
            if (value.HasValue)
            {
                file.WorkUnits = TimeUnit.FromRateFormat((int)value.Value) ?? TimeUnit.HOURS;
            }

            // Custom field names the file declares, for FieldIDs outside the known tables.
            Dictionary<int, string> declared = new Dictionary<int, string>();
            foreach (XElement attribute in Children(root, ns, "ExtendedAttributes", "ExtendedAttribute"))
            {
                double? id = FieldContainer.ParseDouble(file.Header.Text(attribute, "FieldID"));
                string name = file.Header.Text(attribute, "FieldName");
                if (id.HasValue && !string.IsNullOrEmpty(name))
                {
                    declared[(int)id.Value] = name;
                }
            }

            foreach (XElement element in Children(root, ns, "Calendars", "Calendar"))
            {
                ProjectCalendar calendar = new ProjectCalendar(file, element);
                file.Calendars.add(calendar);
                if (calendar.getUniqueID() != null)
                {
                    file.CalendarsByUniqueID[calendar.getUniqueID().intValue()] = calendar;
                }
            }
            value = FieldContainer.ParseDouble(file.Header.Text("CalendarUID"));
            if (value.HasValue)
            {
                file.CalendarsByUniqueID.TryGetValue((int)value.Value, out file.DefaultCalendar);
            }

            ReadTasks(file, root, declared);

            foreach (XElement element in Children(root, ns, "Resources", "Resource"))
            {
                Resource resource = new Resource(file, element);
                ReadCustomFields(resource, CustomFieldIds.Resource, declared);
                file.Resources.add(resource);
                if (resource.getUniqueID() != null)
                {
                    file.ResourcesByUniqueID[resource.getUniqueID().intValue()] = resource;
                }
            }

            foreach (XElement element in Children(root, ns, "Assignments", "Assignment"))
            {
                Task task = null;
                Resource resource = null;
                double? taskUid = FieldContainer.ParseDouble(file.Header.Text(element, "TaskUID"));
                double? resourceUid = FieldContainer.ParseDouble(file.Header.Text(element, "ResourceUID"));
                if (taskUid.HasValue)
                {
                    file.TasksByUniqueID.TryGetValue((int)taskUid.Value, out task);
                }
                if (resourceUid.HasValue)
                {
                    file.ResourcesByUniqueID.TryGetValue((int)resourceUid.Value, out resource);
                }
                // An assignment to a task the file does not hold is left out.
                if (task != null)
                {
                    file.Assignments.add(new ResourceAssignment(file, element, task, resource));
                }
            }

            return file;
        }

        private static IEnumerable<XElement> Children(XElement root, XNamespace ns, string list, string item)
        {
            XElement container = root.Element(ns + list);
            return container == null ? new XElement[0] : container.Elements(ns + item);
        }

        private static void ReadCustomFields(FieldContainer container, Dictionary<int, string> known, Dictionary<int, string> declared)
        {
            foreach (XElement attribute in container._element.Elements(container._file.Ns + "ExtendedAttribute"))
            {
                double? id = FieldContainer.ParseDouble(container.Text(attribute, "FieldID"));
                string name;
                if (id.HasValue && (known.TryGetValue((int)id.Value, out name) || declared.TryGetValue((int)id.Value, out name)))
                {
                    container._custom[name] = attribute;
                }
            }
        }

        private static void ReadTasks(ProjectFile file, XElement root, Dictionary<int, string> declared)
        {
            XNamespace ns = file.Ns;
            List<Task> stack = new List<Task>();
            foreach (XElement element in Children(root, ns, "Tasks", "Task"))
            {
                Task task = new Task(file, element);
                ReadCustomFields(task, CustomFieldIds.Task, declared);
                file.Tasks.add(task);
                if (task.getUniqueID() != null)
                {
                    file.TasksByUniqueID[task.getUniqueID().intValue()] = task;
                }

                // The nearest earlier task with a lower outline level is the parent.
                java.lang.Integer level = task.getOutlineLevel();
                int outlineLevel = level == null ? 1 : level.intValue();
                while (stack.Count > 0 && (stack[stack.Count - 1].getOutlineLevel() == null ? 1 : stack[stack.Count - 1].getOutlineLevel().intValue()) >= outlineLevel)
                {
                    stack.RemoveAt(stack.Count - 1);
                }
                if (stack.Count > 0)
                {
                    task.Parent = stack[stack.Count - 1];
                    task.Parent.Children.add(task);
                }
                stack.Add(task);
            }

            // Inserted projects get unique ID offsets in the order Microsoft Project numbers them:
            // 0x800000 for the first, then 0x400000 more for each further one.
            Dictionary<string, int> offsets = new Dictionary<string, int>(System.StringComparer.OrdinalIgnoreCase);
            int maxUniqueID = 0;
            foreach (Task task in file.Tasks)
            {
                if (task.getSubProject() != null)
                {
                    task.UniqueIDOffset = 0x800000 + 0x400000 * offsets.Count;
                    offsets[System.IO.Path.GetFileName(task.getSubProject().getFullPath().Replace('\\', '/'))] = task.UniqueIDOffset;
                }
                if (task.getUniqueID() != null && task.getUniqueID().intValue() > maxUniqueID)
                {
                    maxUniqueID = task.getUniqueID().intValue();
                }
            }

            foreach (Task task in file.Tasks)
            {
                foreach (XElement link in task._element.Elements(ns + "PredecessorLink"))
                {
                    Task predecessor = Predecessor(file, task, link, offsets, ref maxUniqueID);
                    if (predecessor == null)
                    {
                        continue;
                    }
                    double? type = FieldContainer.ParseDouble(task.Text(link, "Type"));
                    if (task.Predecessors == null)
                    {
                        task.Predecessors = new java.util.ArrayList();
                    }
                    task.Predecessors.add(new Relation(task, predecessor, RelationType.getInstance(type.HasValue ? (int)type.Value : 1), Lag(file, task, link)));
                }
            }
        }

        /// <summary>
        /// The predecessor a link names: a task of this file, or for a link to another project
        /// (CrossProjectName "path\unique ID") a task standing for that project's task, with a
        /// unique ID of its own after the file's highest one.
        /// </summary>
        private static Task Predecessor(ProjectFile file, Task task, XElement link, Dictionary<string, int> offsets, ref int maxUniqueID)
        {
            double? uid = FieldContainer.ParseDouble(task.Text(link, "PredecessorUID"));
            Task predecessor = null;
            bool crossProject = FieldContainer.ParseFlag(task.Text(link, "CrossProject"));
            if (!crossProject && uid.HasValue)
            {
                file.TasksByUniqueID.TryGetValue((int)uid.Value, out predecessor);
                return predecessor;
            }
            string crossProjectName = task.Text(link, "CrossProjectName");
            Match match = crossProjectName == null ? Match.Empty : Regex.Match(crossProjectName, @"\\(\d+)$");
            if (!match.Success)
            {
                return null;
            }
            predecessor = new Task(file, null);
            predecessor.External = true;
            predecessor.OwnUniqueID = new java.lang.Integer(++maxUniqueID);
            predecessor.ExternalUniqueID = new java.lang.Integer(int.Parse(match.Groups[1].Value));
            string projectFile = System.IO.Path.GetFileName(crossProjectName.Substring(0, match.Index).Replace('\\', '/'));
            int offset;
            if (offsets.TryGetValue(projectFile, out offset))
            {
                predecessor.UniqueIDOffset = offset;
            }
            return predecessor;
        }

        /// <summary>The lag, written in tenths of minutes, in the unit of its LagFormat (days when the file gives none).</summary>
        private static Duration Lag(ProjectFile file, Task task, XElement link)
        {
            double? tenths = FieldContainer.ParseDouble(task.Text(link, "LinkLag"));
            if (!tenths.HasValue)
            {
                return null;
            }
            double? format = FieldContainer.ParseDouble(task.Text(link, "LagFormat"));
            TimeUnit units = format.HasValue ? TimeUnit.FromDurationFormat((int)format.Value) : null;
            if (units == TimeUnit.PERCENT || units == TimeUnit.ELAPSED_PERCENT)
            {
                // A percentage lag is written as the percentage times ten.
                return new Duration(tenths.Value / 10, units);
            }
            return file.FromMinutes(tenths.Value / 10, units ?? TimeUnit.DAYS);
        }
    }
}
