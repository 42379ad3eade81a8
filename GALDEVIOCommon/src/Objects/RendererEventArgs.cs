/*
 * Event data passing a score, its criteria and the extracted task key to handlers.
 */
using System;
using System.Windows;

namespace GALDEVIOCommon.Objects
{
	public class RendererEventArgs : EventArgs
	{
		public Score Score { get; set; }
		public Criteria Criteria { get; set; }
		public ExtractedTaskInformation Key { get; set; }
	}
}
