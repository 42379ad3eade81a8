/*
 * Picks which PathFinder locates a subproject file, given the parent project's path and the
 * subproject's path. Four finders are tried in a fixed order (given, parent, sibling, child), and
 * Find returns the first whose own Find reports success.
 */
using System;
namespace mpxj
{
    class PathFinderModel
    {
        private PathFinders _PathFinders;
        public PathFinderModel()
        {
            _PathFinders = CreatePathFinders();
        }
        /// <summary>
        /// The insertion order is the priority order that Find follows, so reordering these lines
        /// changes which finder wins when several match.
        /// </summary>
        private PathFinders CreatePathFinders()
        {
            PathFinders pathFinders = new PathFinders();
            pathFinders.Add(new GivenPathFinder());
            pathFinders.Add(new ParentPathFinder());
            pathFinders.Add(new SiblingPathFinder());
            pathFinders.Add(new ChildPathFinder());
            return pathFinders;
        }
        public PathFinder Find(String aParentPath, String aSubProjectPath)
        {
            PathFinder pathFinder = null;
            int i = 0;
            bool done = false;
            // The loop stops at the first match; if no finder matches, it ends with pathFinder
            // still null, and callers get null.
            while (i < _PathFinders.Count && !done)
            {
                PathFinder f = _PathFinders[i];
                if (f.Find(aParentPath, aSubProjectPath))
                {
                    pathFinder = f;
                    done = true;
                }
                else
                    i++;
            }
            return pathFinder;
        }
    }
}
