/*
 * Looks for a subproject file in a folder beside the parent project's folder.
 */
namespace mpxj
{
	internal class SiblingPathFinder : PathFinder
	{
		public override bool Find(string aParentPath, string aSubProjectPath)
		{
			bool b = false;
			
			PathModel pr= new PathModel(aParentPath);
			PathModel sp = new PathModel(aSubProjectPath);

			string pp = pr.ParentPath;
			string sf = sp.LastFolder;
			// Both parts must be non-empty, otherwise the lookup is skipped and false is returned.
			if((pp != string.Empty) && (sf != string.Empty))
			{
				// The candidate is built as ParentPath, then LastFolder, then file name. For
				// example, parent path A, last folder B and file name c.mpp give A\B\c.mpp.
				string p = System.IO.Path.Combine(pp, sf);
				string f = System.IO.Path.GetFileName(aSubProjectPath);
				p = System.IO.Path.Combine(p, f);
				b = System.IO.File.Exists(p);
				if(b)
				{
					// Path is set only on a hit, so after a miss it keeps its earlier value.
					SetPath(p);
				}
			}

			return b;
		}

	}
}
