/*
 * Looks up VIP grade data by grade number in a list supplied at construction.
 */
using UnityEngine;
using dravira;
using System.Collections.Generic;

public class VipGrades
{
    private List<TVipGradeInfo> TvipG = null;

    public VipGrades( List<TVipGradeInfo> tvip )
    {
        TvipG = tvip;
    }

    public TVipGradeInfo GetData( int level )
    {
        if ( TvipG == null )
            return null;

        // Find returns null when no entry has that grade.
        TVipGradeInfo temp = TvipG.Find(obj => obj.grade == level);

        return temp;
    }

    /// <summary>
    /// Caps the count at 5; unlike GetData, a null list throws here.
    /// </summary>
    public int GetCount()
    {
        return TvipG.Count < 5 ? TvipG.Count : 5;
    }
}
