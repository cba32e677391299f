/*
 * Panel key numbers starting at 1; SetLED sends each as the function byte.
 */
namespace Cytaria.StartupManager
{
	// フット操作パネルの鍵番号
	public enum KeySw
	{
		SHTL = 1,
		VAR,
		R1,
		P1,
		P2,
		REW,
		PLAY,
		FFW,
		STOP,
		REC,
		All,
		Sw1_5,
		Sw6_10,
	}
}
