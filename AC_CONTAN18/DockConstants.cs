/*
 * Dock position codes in which each side is one bit, so acDockAny, 61440, is all four sides ORed
 * together.
 */
namespace AC_CONTAN18;

public abstract class DockConstants
{
	public const int acDockAny = 61440;

	public const int acFloating = -1;

	public const int acDockLeft = 4096;

	public const int acDockTop = 8192;

	public const int acDockRight = 16384;

	public const int acDockBottom = 32768;
}
