namespace ima
{
    // The codes that the dialogs compare a TBaseStruct.Result or a Setup's return value with, under
    // the names each dialog gives them: 0 is success, -1 a failure, -3 a refused right.
    public static partial class Constants
    {
        public enum DBResult { DB_OK = 0 }

        /// <summary>The parameter of the StateID column (the user who wrote the record).</summary>
        public const string fldStateID = "StateID";
    }

    public static partial class DBResult
    {
        public const int OK = 0;
        public const int ERROR = -1;
        public const int drpOK = 0;
    }

    public static class DBRequestResult
    {
        public const int OK = 0;
    }

    public static class Results { public const int Ok = 0; }

    public static class DBRESULTS { public const int SUCCESS = 0; }

    public static class GE { public enum DB { Success = 0, Error = -1 } }

    public static class BasePackage { public enum Results { Ok = 0 } }

    public static class TDBBasePackageResults { public const int cResultOK = 0; }

    public enum TDBEventResult { er_OK = 0 }

    public enum TResult { DB_SUCCESS = 0 }

    public enum TErrorCodes { NoError = 0, Exit = -1 }

    public enum TDialogResult { OK = 0, Error = -1, Insufficient_Rights = -3 }
}

namespace Utils.Definitions
{
    public enum TBaseResult { brOK = 0 }
}
