/*
 * Defines four explicitly numbered channel choices, which IRenderEngine's Channel property takes.
 */
namespace Briteto.Engine
{
	public enum Channel
	{
		AsIs = 0,
		Both = 1,
		Fill = 2,
		Key = 3
	}
}
