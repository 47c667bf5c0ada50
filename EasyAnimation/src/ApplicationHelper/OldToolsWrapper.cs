/*
 * Translates integer ids through a fixed lookup table: an id with an entry is replaced by its
 * mapped value, and any other id is returned unchanged.
 */
using System.Collections.Generic;

namespace easyAnimation.ApplicationHelper
{
    public static class OldToolsWrapper
    {
        /// <summary>
        /// Keys are 0–4 and 25–106. Keys 0–4 and 25–40 map to themselves, and higher keys map to
        /// values from 44 to 176, not always in increasing order (42–46 give 48, 52, 51, 50, 49).
        /// No two keys share a value, but many values are also keys, so translating twice gives a
        /// different result (41 gives 44, then 44 gives 51).
        /// </summary>
        private static Dictionary<int,int> oldNewId = new Dictionary<int, int>
        {
            {0, 0},
            {1, 1},
            {2, 2},
            {3, 3},
            {4, 4},
            {25, 25},
            {26, 26},
            {27, 27},
            {28, 28},
            {29, 29},
            {30, 30},
            {31, 31},
            {32, 32},
            {33, 33},
            {34, 34},
            {35, 35},
            {36, 36},
            {37, 37},
            {38, 38},
            {39, 39},
            {40, 40},
            {41, 44},
            {42, 48},
            {43, 52},
            {44, 51},
            {45, 50},
            {46, 49},
            {47, 65},
            {48, 66},
            {49, 67},
            {50, 81},
            {51, 82},
            {52, 83},
            {53, 84},
            {54, 85},
            {55, 86},
            {56, 87},
            {57, 88},                 
            {58, 89},
            {59, 90},
            {60, 91},
            {61, 109},
            {62, 110},
            {63, 111},
            {64, 113},
            {65, 117},
            {66, 118},
            {67, 119},
            {68, 129},
            {69, 130},
            {70, 131},
            {71, 141},
            {72, 142},
            {73, 143},
            {74, 144},
            {75, 145},
            {76, 146},
            {77, 147},
            {78, 148},
            {79, 149},
            {80, 150},
            {81, 151},
            {82, 152},
            {83, 153},
            {84, 154},
            {85, 155},
            {86, 156},
            {87, 157},
            {88, 158},
            {89, 159},
            {90, 160},
            {91, 161},
            {92, 162},
            {93, 163},
            {94, 164},
            {95, 165},
            {96, 166},
            {97, 167},
            {98, 168},
            {99, 169},                
            {100, 170},
            {101, 171},
            {102, 172},
            {103, 173},
            {104, 174},
            {105, 175},
            {106, 176},
        };

        /// <summary>
        /// Pass-through lookup: for example, 47 returns 65.
        /// </summary>
        public static int GetNewId(int oldId)
        {
            if ( oldNewId.ContainsKey(oldId) )
            {
                return oldNewId[oldId];
            }
            // Ids without an entry, such as 5–24, anything above 106 or any negative id, come back
            // unchanged.
            return oldId;
        }
    }
}
