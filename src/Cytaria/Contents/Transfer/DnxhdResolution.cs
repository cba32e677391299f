/*
 * Named DNxHD resolution choices, with Unknown as the zero default.
 */
namespace Cytaria.Contents.Transfer
{
	public enum DnxhdResolution : int
	{
		Unknown		= 0,
		Dnxhd220	= 1,
		Dnxhd145	= 2,
		Dnxhd100	= 3,
		Dnxhd36		= 4,
	};
}
