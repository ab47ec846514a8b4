namespace RALDAVIO
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The native library is loaded on the first call to any of these methods, not when the class
    /// is used.
    /// </summary>
    class CRecognize
    {
        [DllImport("recdll.dll")]
        public static extern Int32 RecMdInitialize();

        [DllImport("recdll.dll")]
        public static extern Int32 RecMdLangInitialize(Int32 aLanguage);

        [DllImport("recdll.dll")]
        public static extern void RecMdRelease(Int32 aResId);

        [DllImport("recdll.dll")]
        public static extern bool RecMdSetRange(Int32 aResId, Int32 aRange);

        [DllImport("recdll.dll")]
        public static extern bool RecMdSetInnerCode(Int32 aResId, Int16 aInnerCodeType);

        /// <summary>
        /// The native side writes into aCandidateResult, so the caller allocates it at the needed
        /// size.
        /// </summary>
        [DllImport("recdll.dll")]
        public static extern bool RecMdRecognize(int aResId, byte[] aPointBuf,
                                                        Int16 aPointsNumber,
                                                        [In, Out] UInt16[] aCandidateResult);
        [DllImport("recdll.dll")]
        public static extern bool RecMdRecognizeU(int aResId, UInt16[] aPointBuf,
                                                        Int16 aPointsNumber, 
                                                        [In, Out] UInt16[] aCandidateResult);
        [DllImport("recdll.dll")]
        public static extern bool RecMdWordRecognize(int aResId, UInt16[] aPointBuf, UInt32 aPointsNumber, [In, Out] UInt16[] aCandidateResult);

        [DllImport("recdll.dll")]
        public static extern bool RecMdWordRecognizeWithCharacterCandi(Int32 aResId, UInt16[] aPointBuf, UInt32 aPointsNumber, [In, Out] UInt16[] aCandidateResult, [In, Out] UInt16[] aCandidateResult1);

        [DllImport("recdll.dll")]
        public static extern Int32 RecMdCharacterAssociate(Int32 aResId, UInt16[] aPreviousCode, UInt16[] aAssociateCode, Int32 aRequiredAssociatedCodeNumber);
    }
}
