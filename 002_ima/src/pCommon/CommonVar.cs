/*
 * Declares shared enums and field-only structs with no methods or state. The structs are value
 * types, so assigning or passing one copies all its fields. Each enum numbers its members from 0
 * in declaration order, so its first member is its default.
 */
using System;
using System.Data.Common;
using System.Drawing;

namespace pCommon
{
    /// <summary>
    /// rsFree is first, so an unset TRoomStatus reads as free.
    /// </summary>
    public enum TRoomStatus
    {
        rsFree,
        rsReserved,
        rsOccupied,
        rsBlocked,
        rsLeaving,
        rsComing,
        rsCheckedOut
    };

    public enum TDBActions
    {
        dbaInsert,
        dbaEdit,
        dbaDelete
    }

    public enum TFieldTypes
    {
        ftString,
        ftInteger,
        ftNumeric,
        ftImage,
        ftBlob,
        ftDate,
        ftTime,
        ftDateTime,
        ftBoolean
    }

    public enum TUDFTypes
    {
        utDate,
        utInteger,
        utNumeric,
        utString
    }

    public struct DayMonth
    {
        public int Day;
        public int Month;
    }

    public struct TLanguageElement
    {
        public string strPRG;
        public string strLNG;
        public string strUD;
    }

    /// <summary>
    /// A default instance has a null FieldName and an OrderWay of asc, the zero member of
    /// TOrderType.
    /// </summary>
    public struct TOrderFields
    {
        public string FieldName;
        public TOrderType OrderWay;
    }

    public struct TRoomData
    {
        public string RoomName;
        public int RoomID;
        public string RoomState;
    }

    /// <summary>
    /// none is last, so it is not the default; an unset value means asc.
    /// </summary>
    public enum TOrderType
    {
        asc,
        desc,
        none
    }

    public enum TRecordCheckMode
    {
        cmAll,
        cmPrev,
        cmNone
    }

    public struct TTranslatedLanguageElement
    {
        public string strLng;
        public string strUD;
    }

    /// <summary>
    /// Nothing ties dBegin to dEnd; in a default instance both are DateTime.MinValue and the colors
    /// are Color.Empty.
    /// </summary>
    public struct TCheckDataGraphic
    {
        public int RoomID;
        public DateTime dBegin;
        public DateTime dEnd;
        public Color RoomColorStart;
        public Color RoomColorEnd;
        public string CheckText;
        public Color TextColor;
        public int CheckID;
        public int TypeOf;
    }

    public enum TTitleAlign
    {
        taTop,
        taBottom,
        taLeft,
        taRight
    }

    public enum TGradientDirection
    {
        gdHorizontal,
        gdVertical,
        gdHorizontalHalf,
        gdVerticalHalf
    }
}
