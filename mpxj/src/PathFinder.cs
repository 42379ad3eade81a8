/*
 * Abstract base for strategies that try to locate a subproject file. Subclasses implement Find and
 * record a hit through SetPath.
 */
namespace mpxj
{
	internal abstract class PathFinder
	{
		private string _Path;

		public PathFinder()
		{
			// Path stays empty until a subclass calls SetPath.
			_Path = string.Empty;
		}

		protected void SetPath(string aPath)
		{
			_Path = aPath;
		}
		
		public string Path
		{
			get
			{
				return _Path;
			}
		}

		public abstract bool Find(string aParentPath, string aSubProjectPath);
	}
}
