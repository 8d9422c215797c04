/*
 * Keeps strand pattern entries in memory, grouped by group number and keyed within a group by
 * column number. SetStrand is the only write path: it updates the entry matching both numbers,
 * appends a new entry to the matching group, or creates the group when none has that number.
 * FindGroup returns the first group with a number, and ContainsColumn and TryGetStrand read
 * through it. Whether an entry is debonded is derived from its start and end values, not passed
 * in.
 */
using Tekla.Structures;
using Tekla.Structures.Catalogs;
using Tekla.Structures.Datatype;
using Tekla.Structures.Drawing;
using Tekla.Structures.Filtering;
using Tekla.Structures.Filtering.Categories;
using Tekla.Structures.Geometry3d;
using Tekla.Structures.Model;
using Tekla.Structures.Model.UI;
using Tekla.Structures.Plugins;
using Tekla.Structures.Solid;
using Tekla.Structures.Model.Operations;

using System.Collections.Generic;
using Vector = Tekla.Structures.Geometry3d.Vector;

using cs_net_lib;
using cs_net_lib.Extensions;
using cs_net_lib.Reinforc;
using CS_Prestressed_cables_in_concrete_beam_Net_m005;

class StrandManager
{
    /// <summary>
    /// Groups in creation order; SetStrand adds a group only when no existing group has its number.
    /// </summary>
    private List<StrandGroup> groups;

    public StrandManager()
    {
        this.groups = new List<StrandGroup>();
    }

    /// <summary>
    /// Every entry in the group whose column matches is overwritten, not just the first; if none
    /// matches, the strand is appended through AddStrand, which applies the same debond rule.
    /// </summary>
    public void SetStrand(int groupNumber, int columnNr, string size, string grade, double pull, double start, double end, int debondGroupNr, int debondGroupEndNr, int groupNr, double startExt, double endExt, string comment)
    {
        bool groupFound = false;
        bool columnFound = false;
        for (int i = 0; i < this.groups.Count; i++)
        {
            StrandGroup g = this.groups[i];
            if (g.GroupNumber == groupNumber)
            {
                groupFound = true;
                for (int j = 0; j < g.strands.Count; j++)
                {
                    constants.strandPatternBaseStruct strand = g.strands[j];
                    if (strand.columnNr == columnNr)
                    {
                        columnFound = true;
                        strand.size = size;
                        strand.pull = pull;
                        strand.grade = grade;
                        strand.start = start;
                        strand.end = end;
                        strand.groupNr = groupNr;
                        strand.start_ext = startExt;
                        strand.end_ext = endExt;
                        // Any nonzero start or end marks the strand debonded: start 0 and end 500
                        // gives true, while both 0 gives false.
                        if (start != 0.0 || end != 0.0)
                        {
                            strand.isDebonded = true;
                        }
                        else
                        {
                            strand.isDebonded = false;
                        }
                        strand.debondGroupNr = debondGroupNr;
                        strand.debondGroupEndNr = debondGroupEndNr;
                        strand.comment = comment;
                        // Writes the edited entry back at index j so the list holds the new
                        // values.
                        this.groups[i].strands[j] = strand;
                    }
                }
                if (!columnFound)
                {
                    this.groups[i].AddStrand(columnNr, size, grade, pull, start, end, debondGroupNr, debondGroupEndNr, groupNr, startExt, endExt, comment);
                }
            }
        }
        // Reached only when no group matched; the new group starts with this one strand.
        if (!groupFound)
        {
            StrandGroup g = new StrandGroup();
            g.GroupNumber = groupNumber;
            g.AddStrand(columnNr, size, grade, pull, start, end, debondGroupNr, debondGroupEndNr, groupNr, startExt, endExt, comment);

            this.groups.Add(g);
        }
    }

    /// <summary>
    /// Linear search that returns null when no group has the number, which the readers below treat
    /// as not found.
    /// </summary>
    public StrandGroup FindGroup(int groupNumber)
    {
        for (int i = 0; i < this.groups.Count; i++)
        {
            StrandGroup g = this.groups[i];
            if (g.GroupNumber == groupNumber)
            {
                return g;
            }
        }
        return null;
    }

    public bool ContainsColumn(int groupNumber, int columnNr)
    {
        StrandGroup g = this.FindGroup(groupNumber);
        if (g != null)
        {
            for (int i = 0; i < g.strands.Count; i++)
            {
                if (g.strands[i].columnNr == columnNr)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// On a match, copies the entry's fields into the ref arguments and returns true; for a missing
    /// group or column, returns false and leaves every ref argument as passed. The debonded flag is
    /// not returned, but it can be recomputed from start and end.
    /// </summary>
    public bool TryGetStrand(int groupNumber, int columnNr, ref string size, ref string grade, ref double pull, ref double start, ref double end, ref int debondGroupNr, ref int debondGroupEndNr, ref int groupNr, ref double startExt, ref double endExt, ref string comment)
    {
        StrandGroup g = this.FindGroup(groupNumber);
        if (g != null)
        {
            for (int i = 0; i < g.strands.Count; i++)
            {
                if (g.strands[i].columnNr == columnNr)
                {
                    size = g.strands[i].size;
                    grade = g.strands[i].grade;
                    pull = g.strands[i].pull;
                    start = g.strands[i].start;
                    end = g.strands[i].end;
                    debondGroupNr = g.strands[i].debondGroupNr;
                    groupNr = g.strands[i].groupNr;
                    startExt = g.strands[i].start_ext;
                    endExt = g.strands[i].end_ext;
                    debondGroupEndNr = g.strands[i].debondGroupEndNr;
                    comment = g.strands[i].comment;
                    return true;
                }
            }
        }
        return false;
    }
}

/// <summary>
/// GroupNumber stays 0 until the caller sets it, as SetStrand does right after construction.
/// </summary>
class StrandGroup
{
    public int GroupNumber;

    public List<constants.strandPatternBaseStruct> strands;

    public StrandGroup()
    {
        this.GroupNumber = 0;
        this.strands = new List<constants.strandPatternBaseStruct>();
    }

    /// <summary>
    /// Appends without checking for an existing entry with the same column; SetStrand does that
    /// check first.
    /// </summary>
    public void AddStrand(int columnNr, string size, string grade, double pull, double start, double end, int debondGroupNr, int debondGroupEndNr, int groupNr, double startExt, double endExt, string comment)
    {
        constants.strandPatternBaseStruct item = default(constants.strandPatternBaseStruct);
        item.columnNr = columnNr;
        item.size = size;
        item.grade = grade;
        item.pull = pull;
        item.start = start;
        item.end = end;
        item.groupNr = groupNr;
        item.start_ext = startExt;
        item.end_ext = endExt;
        item.debondGroupEndNr = debondGroupEndNr;
        item.comment = comment;

        if (start != 0.0 || end != 0.0)
        {
            item.isDebonded = true;
        }
        else
        {
            item.isDebonded = false;
        }

        item.debondGroupNr = debondGroupNr;
        this.strands.Add(item);
    }
}
