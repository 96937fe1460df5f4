/*
 * Stand-in for the cover-flow view plug-in, which can't be had here: only its static flag that
 * the restore button clears.
 */
namespace ca.HenrySoftware.CoverFlow
{
	public class FlowView
	{
		public static bool DisableFlag;
	}
}
