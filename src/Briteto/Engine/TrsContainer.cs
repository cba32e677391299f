/*
 * Enumerates export container kinds, with Unknown at -1 and the rest numbered from zero.
 */
namespace Briteto.Engine
{
	public enum TrsContainer
	{
		Unknown = -1,
		Avi = 0,
		XdcamDv = 1,
		XdcamImx = 2,
		XdcamHd = 3,
		XdcamHd422 = 4,
		Dnxhd = 5,
		MxfHqx = 6
	}
}
