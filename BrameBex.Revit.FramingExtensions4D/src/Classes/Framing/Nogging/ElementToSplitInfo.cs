/*
 * Wraps one framing segment's line, uid, beam and stud type in the base class, adding a gap value
 * and an optional join view-model item.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.ViewModel;
using BrameBex.Revit.FramingExtensions4D.Classes.Mark;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Nogging
{
    public class ElementToSplitInfo : LineBeamAndSegmentUID
    {
        /// <summary>
        /// Stays null unless the constructor receives an item.
        /// </summary>
        public ItemInJoinVm CustomItemRepresentingBeam { get; set; }
        public double Gap { get; set; }

        /// <summary>
        /// Callers may omit the stud type, which then becomes StudType.INVALID.
        /// </summary>
        public ElementToSplitInfo(Line segmentLine, string segmentUid, FamilyInstance segmentBeam, double gap, StudType typeOfStud = StudType.INVALID, ItemInJoinVm item = null) : base(segmentLine, segmentUid, segmentBeam, typeOfStud)
        {
            CustomItemRepresentingBeam = item;
            Gap = gap;
        }
    }
}
