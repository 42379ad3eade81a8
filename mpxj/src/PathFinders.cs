/*
 * A pelnotec set of PathFinder objects that adds no members of its own.
 */
namespace mpxj
{
    internal class PathFinders : pelnotec.Set<PathFinder>
    {
    }
}
