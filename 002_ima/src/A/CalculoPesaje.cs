/*
 * Holds the working state of one calculation as fields open to the whole assembly: decimal
 * parameters, running amounts, -1 index markers, counters, flags, texts, a DataTable and two
 * helper objects. Callers read and write the fields directly, and nothing checks the order in
 * which they are set. Reset puts most running amounts, Summary, three of the four indexes, Text2,
 * Text7 and Counter4 back to their start values. Parameters, thresholds, Table, Detail, flags and
 * the other counters keep their values, so a reused instance still carries them after Reset.
 */
namespace A
{
    using System.Data;
    using Utils;

    internal partial class CalculoPesaje
    {
        /// <summary>
        /// Starts at -1, while Param02 to Param06 start at 0 and Param07 onward take the decimal
        /// default of zero. Reset never touches any ParamNN field, so each parameter keeps the
        /// value it was last given.
        /// </summary>
        internal decimal Param01 = -1M;
        internal decimal Param02 = 0M;
        internal decimal Param03 = 0M;
        internal decimal Param04 = 0M;
        internal decimal Param05 = 0M;
        internal decimal Param06 = 0M;
        internal decimal Param07;
        internal decimal Param08;
        internal decimal Param09;
        internal decimal Param10;
        internal decimal Param11;
        internal decimal Param12;
        internal decimal Param13;
        internal decimal Param14;
        internal decimal Param15;
        internal decimal Param16;
        internal decimal Param17;
        internal decimal Param18;
        internal decimal Param19;
        internal decimal Param20;
        internal decimal Param21;
        internal decimal Param22;
        internal decimal Param23;
        internal decimal Param24;
        internal decimal Param25;
        internal decimal Param26;
        internal decimal Param27;
        internal decimal Param28;
        internal decimal Param29;
        internal decimal Param30;
        internal decimal Param31;
        internal decimal Param32;
        internal decimal Param33;
        internal decimal Param34;
        internal int IntParam01;
        internal decimal Param35;
        internal decimal Param36;
        internal decimal Param37;
        internal decimal Param38;
        internal decimal Param39;
        internal decimal Param40;
        /// <summary>
        /// Created once with the instance, and unlike Summary it is never replaced by Reset, so
        /// whatever it holds carries over across resets.
        /// </summary>
        internal c32a877f10ac05c2e7ab9a0aaccdfbba1 Detail = new c32a877f10ac05c2e7ab9a0aaccdfbba1();
        /// <summary>
        /// Three limits in descending order, each 25000 below the last: 75000, 50000 and 25000.
        /// They are set only by field initializers, so a value changed at run time stays changed
        /// after Reset.
        /// </summary>
        internal decimal Threshold1 = 75000M;
        internal decimal Threshold2 = 50000M;
        internal decimal Threshold3 = 25000M;
        /// <summary>
        /// Null until a caller assigns it, and Reset does not clear it, so code that reads Table
        /// must handle the null case.
        /// </summary>
        internal DataTable Table = null;
        internal int IntParam02;
        internal int IntParam03;
        internal int IntParam04;
        /// <summary>
        /// -1 marks an index as not yet found, because 0 is a valid position. Reset sets Index1,
        /// Index2 and Index4 back to -1 but leaves Index3 alone.
        /// </summary>
        internal int Index1 = -1;
        internal int Index2 = -1;
        internal int Index3 = -1;
        internal int IntParam05;
        internal int IntParam06;
        internal string Text1 = "";
        internal Definitions.TDataSetStruct DataSetStruct;
        internal decimal Param41;
        internal decimal Param42;
        /// <summary>
        /// Replaced by a new instance on every Reset. A reference to Summary taken before Reset
        /// keeps the old contents and no longer points to the object in this field.
        /// </summary>
        internal cff7af65161c18f0e7fee012349f5fb86 Summary = new cff7af65161c18f0e7fee012349f5fb86();
        /// <summary>
        /// Running amounts start at zero, and Reset zeroes most of them again. The exceptions are
        /// listed at Reset.
        /// </summary>
        internal decimal Amount01 = 0M;
        internal decimal Amount02 = 0M;
        internal decimal Amount03 = 0M;
        internal decimal Amount04 = 0M;
        internal decimal Amount05 = 0M;
        internal decimal Amount06 = 0M;
        internal decimal Amount07 = 0M;
        internal decimal Amount08 = 0M;
        internal decimal Amount09 = 0M;
        internal decimal Amount10 = 0M;
        internal decimal Amount11 = 0M;
        internal decimal Amount12 = 0M;
        internal decimal Amount13 = 0M;
        internal decimal Amount14 = 0M;
        internal decimal Amount15 = 0M;
        internal decimal Amount16 = 0M;
        internal decimal Amount17 = 0M;
        internal decimal Amount18 = 0M;
        internal decimal Amount19 = 0M;
        internal decimal Amount20 = 0M;
        internal decimal Amount21 = 0M;
        internal decimal Amount22 = 0M;
        internal decimal Amount23 = 0M;
        internal decimal Amount24 = 0M;
        internal decimal Amount25 = 0M;
        internal decimal Amount26 = 0M;
        internal decimal Amount27 = 0M;
        internal decimal Amount28 = 0M;
        internal decimal Amount29 = 0M;
        internal decimal Amount30 = 0M;
        internal decimal Amount31 = 0M;
        internal decimal Amount32 = 0M;
        internal decimal Amount33 = 0M;
        internal decimal Amount34 = 0M;
        internal decimal Amount35 = 0M;
        internal decimal Amount36 = 0M;
        internal decimal Amount37 = 0M;
        internal decimal Amount38 = 0M;
        internal decimal Amount39 = 0M;
        internal decimal Amount40 = 0M;
        internal decimal Amount41 = 0M;
        internal decimal Amount42 = 0M;
        internal decimal Amount43 = 0M;
        internal decimal Amount44 = 0M;
        internal decimal Amount45 = 0M;
        internal decimal Amount46 = 0M;
        internal decimal Amount47 = 0M;
        internal decimal Amount48 = 0M;
        /// <summary>
        /// Reset sets none of Flag1, Flag2 or Flag3, so a flag that is set stays set after Reset.
        /// </summary>
        internal bool Flag1 = false;
        internal decimal Amount49 = 0M;
        internal decimal Amount50 = 0M;
        internal decimal Amount51 = 0M;
        internal decimal Amount52 = 0M;
        internal decimal Amount53 = 0M;
        internal string Text2 = null;
        /// <summary>
        /// Counter1 to Counter3 keep their counts across Reset, which zeroes only Counter4.
        /// </summary>
        internal int Counter1 = 0;
        internal int Counter2 = 0;
        internal int Counter3 = 0;
        internal bool Flag3;
        internal string Text5;
        internal string Text6;
        /// <summary>
        /// Filled once at construction from a static call with a fixed numeric key, and Reset does
        /// not compute it again.
        /// </summary>
        internal string Text3 = c7ee50b2e347bc031dc8fa224783a3098.ce420cde8c95f58202e4e593abf2d1938(52059);
        /// <summary>
        /// Holds a boxed int 0, so reading it as a number needs an unboxing cast to int. A direct
        /// cast to decimal throws InvalidCastException.
        /// </summary>
        internal object Tag = 0;
        internal decimal Amount54 = 0M;
        internal decimal Amount55 = 0M;
        internal decimal Amount56 = 0M;
        internal decimal Amount57 = 0M;
        internal decimal Amount58 = 0M;
        internal decimal Amount59 = 0M;
        internal decimal Amount60 = 0M;
        internal decimal Amount61 = 0M;
        internal decimal Amount62 = 0M;
        internal decimal Amount63 = 0M;
        internal decimal Amount64 = 0M;
        internal int Index4 = -1;
        internal string Text7 = "";
        internal string Text4;
        internal bool Flag2 = false;
        internal decimal Param43;
        internal decimal Amount65 = 0M;
        internal decimal Amount66 = 0M;
        internal decimal Amount67 = 0M;
        internal decimal Amount68 = 0M;
        internal decimal Amount69 = 0M;
        internal decimal Amount70 = 0M;
        internal int Counter4 = 0;
        internal decimal Amount71 = 0M;
        internal decimal Amount72 = 0M;
        internal decimal Amount73 = 0M;
        internal decimal Amount74 = 0M;
        internal decimal Amount75 = 0M;
        internal decimal Amount76 = 0M;
        internal decimal Amount77 = 0M;
        internal decimal Amount78 = 0M;
        internal decimal Amount79 = 0M;
        internal decimal Amount80 = 0M;
        internal decimal Amount81 = 0M;
        internal decimal Amount82 = 0M;
        internal decimal Amount83 = 0M;
        internal decimal Amount84 = 0M;
        internal decimal Amount85 = 0M;
        internal decimal Amount86 = 0M;
        internal decimal Amount87 = 0M;

        /// <summary>
        /// Sets each field back to its start value one by one instead of creating a new object, so
        /// Detail, Table, DataSetStruct, the parameters and the thresholds stay as they are. It
        /// covers Amount01 to Amount87 except Amount30, Amount41, Amount42, Amount80 and Amount83
        /// to Amount87, which keep their values. A new amount field that has to start from zero on
        /// each run must also be added to this list.
        /// </summary>
        internal void Reset()
        {
            Summary = new cff7af65161c18f0e7fee012349f5fb86();
            Amount01 = 0M;
            Amount02 = 0M;
            Amount03 = 0M;
            Amount04 = 0M;
            Amount05 = 0M;
            Amount06 = 0M;
            Amount07 = 0M;
            Amount08 = 0M;
            Amount09 = 0M;
            Amount10 = 0M;
            Amount11 = 0M;
            Amount12 = 0M;
            Amount13 = 0M;
            Amount14 = 0M;
            Amount15 = 0M;
            Amount16 = 0M;
            Amount17 = 0M;
            Amount18 = 0M;
            Amount19 = 0M;
            Amount20 = 0M;
            Amount21 = 0M;
            Amount22 = 0M;
            Amount23 = 0M;
            Amount24 = 0M;
            Amount25 = 0M;
            Amount26 = 0M;
            Amount27 = 0M;
            Amount28 = 0M;
            Amount29 = 0M;
            Amount31 = 0M;
            Amount32 = 0M;
            Amount33 = 0M;
            Amount34 = 0M;
            Amount35 = 0M;
            Amount36 = 0M;
            Amount37 = 0M;
            Amount38 = 0M;
            Amount39 = 0M;
            Amount40 = 0M;
            Amount43 = 0M;
            Amount44 = 0M;
            Amount45 = 0M;
            Amount46 = 0M;
            Amount47 = 0M;
            Amount48 = 0M;
            Amount49 = 0M;
            Amount50 = 0M;
            Amount51 = 0M;
            Amount52 = 0M;
            Amount53 = 0M;
            Amount54 = 0M;
            Amount55 = 0M;
            Amount56 = 0M;
            Amount57 = 0M;
            Amount58 = 0M;
            Amount59 = 0M;
            Amount60 = 0M;
            Amount61 = 0M;
            Amount62 = 0M;
            Amount63 = 0M;
            Amount64 = 0M;
            Amount65 = 0M;
            Amount66 = 0M;
            Amount67 = 0M;
            Amount68 = 0M;
            Amount69 = 0M;
            Amount70 = 0M;
            Amount71 = 0M;
            Amount72 = 0M;
            Amount73 = 0M;
            Amount74 = 0M;
            Amount75 = 0M;
            Amount76 = 0M;
            Amount77 = 0M;
            Amount78 = 0M;
            Amount79 = 0M;
            Amount81 = 0M;
            Amount82 = 0M;
            // Index3 is not on this list, so after Reset it can still hold a position set before
            // the call.
            Index1 = -1;
            Index2 = -1;
            Index4 = -1;
            // Text7 goes back to an empty string and Text2 back to null, matching their
            // initializers. Code that tests them needs a check that treats each case correctly,
            // because an empty string is not null.
            Text7 = "";
            Text2 = null;
            // Counter4 is the only counter set back to zero here.
            Counter4 = 0;
        }
    }
}
