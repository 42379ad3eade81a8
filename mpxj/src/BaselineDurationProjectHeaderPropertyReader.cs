/*
 * Fills the project header's baseline duration from the MPXJ project header. The MPXJ Duration's
 * amount and time unit go through a TimeValueFactory held by the reader, and an absent or zero
 * duration stores null on aHeader.
 */
namespace mpxj
{
    internal class BaselineDurationProjectHeaderPropertyReader : ProjectHeaderPropertyReader
    {
        /// <summary>
        /// One factory, built in the constructor, serves all Read calls on this reader instance.
        /// </summary>
        TimeValueFactory _Factory;

        public BaselineDurationProjectHeaderPropertyReader()
        {
            _Factory = new TimeValueFactory();
        }

        public override void Read(
            string aFileName,
            net.sf.mpxj.ProjectFile aMPXJProjectFile,
            pelnotec.Project aProject,
            net.sf.mpxj.ProjectHeader aMPXJHeader,
            pelnotec.ProjectHeader aHeader,
            pelnotec.FinderBag aFinderBag
        )
        {
            pelnotec.ProjectHeaderBaselineDuration value = null;

            net.sf.mpxj.Duration mpxjBaselineDuration = aMPXJHeader.getBaselineDuration();
            if (mpxjBaselineDuration != null)
            {
                net.sf.mpxj.TimeUnit entityUnits = mpxjBaselineDuration.getUnits();
                double numVal = mpxjBaselineDuration.getDuration();
                // Zero counts as no baseline whatever the unit, so 0 weeks stores null, while 2.5
                // weeks passes 2.5 and the week unit to Make.
                if (numVal != 0)
                {
                    value = new pelnotec.ProjectHeaderBaselineDuration(_Factory.Make(numVal, entityUnits));
                }
            }
            aHeader.BaselineDuration = value;
        }
    }
}
