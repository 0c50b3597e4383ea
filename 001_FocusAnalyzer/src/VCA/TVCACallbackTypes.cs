/*
 * Callback kinds numbered 0, 1, 2 and 4; unknown is 0xFFFF.
 */
namespace VCA
{
	enum TVCACallbackTypes
	{
		vcaDecompressorRender,
		vcaClientPrivacy,
		vcaMotionPrivacy,
		vcaGTectDraw = 4,
		vcaUnknown = 0xFFFF
	}
}
