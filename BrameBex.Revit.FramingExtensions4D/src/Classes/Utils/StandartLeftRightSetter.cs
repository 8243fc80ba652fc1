/*
 * Flags a segment's neighbour at a perpendicular join as a left/right end or a T-connection. The
 * choice depends on whether a segment's real pitch, computed from the stored slope inputs, counts
 * as a right angle for the top or bottom case.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.Profile;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Utils;

public class StandartLeftRightSetter : ILeftRightSetter
{
	private readonly XYZ _bottomToTopDirection;
	private readonly bool _bottom;
	private readonly bool _rotateBySlope;

	/// <summary>
	/// Always true here; both methods set no flags when it is false.
	/// </summary>
	private readonly bool setLeftRightInPerpendicularJoins = true;

	public StandartLeftRightSetter(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection)
	{
		_bottom = bottom;
		_rotateBySlope = rotateBySlope;
		_bottomToTopDirection = bottomToTopDirection;
	}

	public void CurrentIsPerpendicularSetNext<T>(T current, T next) where T : ProfileSegment
	{
		if (setLeftRightInPerpendicularJoins)
			if (MitterByParameters.IsAngle90(current.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
				next.IsEndLeft = true;
			else
				next.IsTConnectionStart = true;
	}

	/// <summary>
	/// The test is reversed from the other method: a right angle sets a T-connection end, and any
	/// other angle sets a right end.
	/// </summary>
	public void NextIsPerpendicularSetCurrent<T>(T current, T next) where T : ProfileSegment
	{
		if (setLeftRightInPerpendicularJoins)
			if (!MitterByParameters.IsAngle90(next.GetRealPitch(_rotateBySlope, _bottomToTopDirection), _bottom))
				current.IsEndRight = true;
			else
				current.IsTConnectionEnd = true;
	}
}
