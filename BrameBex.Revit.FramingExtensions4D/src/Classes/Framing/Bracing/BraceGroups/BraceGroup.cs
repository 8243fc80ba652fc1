/*
 * Holds a list of brace items together with the group's settings and boundary, and passes beam
 * queries and removals on to each item in turn. A failure in one item is swallowed, so the
 * remaining items are still processed. Whether the group is valid depends only on its boundary.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Bracing.BraceGroups;

public class BraceGroup
{
    /// <summary>
    /// Starts empty, but the setter can assign null, which the beam methods check for.
    /// </summary>
    public List<BraceGroupItem> Items { get; set; } = [];

    public BraceGroup()
    {
    }

    public BraceGroup(BraceGroupSettings settings, BraceGroupBoundary boundary)
    {
        Settings = settings;
        Boundary = boundary;
    }

    public BraceGroupSettings Settings { get; set; }

    public BraceGroupBoundary Boundary { get; set; }

    public List<FamilyInstance> GetAllBeams(Document doc)
    {
        List<FamilyInstance> beams = new List<FamilyInstance>();
        try
        {
            if (Items != null)
            {
                foreach (BraceGroupItem item in Items)
                {
                    try
                    {
                        // If this item throws, only its beams are left out and the loop goes on.
                        beams.AddRange(item.GetAllBeams(doc));
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }
        }
        catch
        {
            // ignored
        }

        return beams;
    }

    public void RemoveAllBeams(Document doc)
    {
        try
        {
            if (Items != null)
            {
                foreach (BraceGroupItem item in Items)
                {
                    try
                    {
                        // A failure here is ignored, and removal continues with the next item.
                        item.RemoveAllBeams(doc);
                    }
                    catch
                    {
                        // ignored
                    }
                }
            }
        }
        catch
        {
            // ignored
        }
    }

    public bool IsValid(Document doc)
    {
        // Items and Settings play no part here, and a null Boundary makes the group invalid.
        return Boundary != null && Boundary.IsBoundaryElementsPresent(doc);
    }
}
