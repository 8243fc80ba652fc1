/*
 * Stud kinds; INVALID is a frame member's default when none is given.
 */
namespace BrameBex.Revit.FramingExtensions4D.Classes.Mark;

public enum StudType
{
    INVALID,
    StandardKingStuds
}
