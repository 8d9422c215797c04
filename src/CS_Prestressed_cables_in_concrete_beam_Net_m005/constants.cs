/*
 * Groups shared definitions inside one class: value-type records for strand pattern rows,
 * per-strand data that pairs coordinates and debond lengths with model objects, debond component
 * and tube profile settings, three enums with fixed integer values, and static defaults for matrix
 * size, a multiplier, tab-terminated label strings and a file type list. No methods are defined
 * here, so the types only carry data. Every static field is public and writable, so a change made
 * by any code is seen by all readers.
 */
using System.Collections.Generic;
using Tekla.Structures.Model;


namespace CS_Prestressed_cables_in_concrete_beam_Net_m005
{
    public class constants
    {
        /// <summary>
        /// Each struct is a value type: assigning or passing one copies all its fields, so editing
        /// the copy leaves the original unchanged.
        /// </summary>
        public struct strandPatternBaseStruct 
        {
            public int columnNr;
            public string size;
            public string grade;
            public double pull;
            public double start;
            public double end;
            public bool isDebonded;
            public int debondGroupNr;
            public int debondGroupEndNr;
            public int groupNr;
            public double start_ext;
            public double end_ext;
            public string comment;
        }
        /// <summary>
        /// Unlike strandPatternBaseStruct, this record holds the column as a string and debonding
        /// as an int rather than a bool, so moving values between the two records needs a
        /// conversion.
        /// </summary>
        public struct strandPatternStruct
        {
            public int rowDirrection;
            public string rowNumbersList;
            public int rowNr;
            public string column;
            public string size;
            public string grade;
            public double pull;
            public double start;
            public string columnD;
            public int useDebonding;
            public double end;
            public int debondGroupNr;
            public int debondGroupEndNr;
            public int groupNr; 
            public double end_ext;
            public double start_ext;
            public string comment;
        }
        public struct dataForUDAStruct 
        {
            public int strandNumber;
            public string groupNumber;
            public double coordX;
            public double coordY;
            public double debondLenStart;
            public double debondLenEnd;
            public double pull;
            public RebarStrand rebar;
            public Part tube1;
            public Part tube2;
            public Component component2;
            public Component component1;
        }

        public struct debondUserComponentStruct
        {
            public int createComponent;
            public string componentName;
            public string componentFile;
        }

        public struct debondTubeProfileStruct
        {
            public int identifierNr;
            public string material;
            public string name;
            public int clas;
            public string comment;
            public string profile;
            public string prefixPG;
            public int startnoPG;
            public string prefixAG;
            public int startnoAG;
        }

        public enum dirrection
        {
            /// <summary>
            /// Values are explicit. BOTH_SIDES is 3, which equals RIGHT (1) OR LEFT (2) bitwise,
            /// though the enum carries no Flags attribute.
            /// </summary>
            NO_DIR = 0,
            RIGHT = 1,
            LEFT = 2,
            BOTH_SIDES = 3
        }

        public enum connectionType
        {
            SUBASSEMBLY = 0,
            CAST_UNIT = 1,
            WELD = 2,
            NOTHING = 3
        }

        public enum columnLocationType
        {
            LEFT = 0,
            MID_ZERO_SYM = 1,
            MID_ZERO = 2,
            MID_NOZERO_SYM = 3,
            MID_NOZERO = 4,
            RIGHT = 5,
            ASCII_FILE = 6
        }

        /// <summary>
        /// These are static fields, not const or readonly, so the sizes can be changed at run time.
        /// </summary>
        public static int matrix_rows = 20;
        public static int matrix_columns = 21;
        
        public static double multipleNewton = 1000;

        /// <summary>
        /// Adding a char to a string yields a string, so each label ends in a tab: "L :" + '\t'
        /// gives "L :" followed by a tab character.
        /// </summary>
        public static string lblLeft01 = "L :" + '\t';
        public static string lblLeft02 = "Position :" + '\t';
        public static string lblLeft03 = "Rebar name from POSTEK_input.xml tag: Fe581a" + '\t';

        public static string lblMiddle01 = "Number of symmetric rows :" + '\t' + '\t';
        public static string lblMiddle02 = "Number first row :" + '\t' + '\t';
        public static string lblMiddle03 = "Number of symmetric rows :" + '\t' + '\t';
        
        public static string lblRight01 = "Create debond markers components :" + '\t';
        public static string lblRight02 = "Debond component location :" + '\t';
        public static string lblRight03 = "UDA listview is editable -> on looselose focus write your value:" + '\t';
        
        public static List<string> fileTypeList = new List<string> {"*.xml", "Xml","Text" };


    }
}
