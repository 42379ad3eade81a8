/*
 * Opens a project file on disk through MPXJ's MPPReader. It checks first that the file exists, so
 * a missing file raises a plain Exception with a formatted message before MPXJ is touched.
 */
using System;
using net.sf.mpxj;
using net.sf.mpxj.mpp;

namespace mpxj
{
	/// <summary>
	/// Summary description for FileReader.
	/// </summary>
	internal class FileReader
	{
		private void checkFileExists(string aFileName)
		{
			if(!System.IO.File.Exists(aFileName))
			{
				pelnotec.ExceptionMessage exceptionMessage = new pelnotec.ExceptionMessage(this.GetType().Name, "checkFileExists", string.Format("File {0} does not exist.", aFileName));
				// The message text comes from ExceptionMessage, which is given this class's name,
				// the method name and the file path.
				throw new Exception(exceptionMessage.Value);
			}
		}

		public net.sf.mpxj.ProjectFile Read(string aFileName)
		{
			this.checkFileExists(aFileName);

			MPPReader mr = new MPPReader();
			// Note formatting is kept when MPXJ reads the notes.
			mr.setPreserveNoteFormatting(true);
			
			java.io.File f = new java.io.File(aFileName);

			// Any parse failure comes from MPPReader.read and is not caught here.
			return mr.read(f);
		}


	}
}
