/*
 * Returns a setter that does nothing when ridges aren't inserted and either miter is on or the
 * wall-tool plate miter flag is off; otherwise returns the standard setter.
 */
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

public static class LeftRightSetterFactory
{
	public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter,
		bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
	{
		if (!isertRidges)
			if (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
				return new EmptyLeftRightSetter();
		return new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
	}
}
