/*
 * Stand-in for recdll.dll, the native handwriting recognition engine, which can't be had here.
 * It recognises nothing: it only lets the program start and run without the engine. It exports the
 * functions that CRecognize (src/CRecognize.cs) calls, with the signatures declared there.
 * The vendor's recdll.dll put beside the exe replaces it.
 */
#include <windows.h>

__declspec(dllexport) INT32 RecMdLangInitialize(INT32 aLanguage)
{
    (void)aLanguage;
    return 1;
}

__declspec(dllexport) BOOL RecMdSetRange(INT32 aResId, INT32 aRange)
{
    (void)aResId; (void)aRange;
    return TRUE;
}

__declspec(dllexport) BOOL RecMdSetInnerCode(INT32 aResId, INT16 aInnerCodeType)
{
    (void)aResId; (void)aInnerCodeType;
    return TRUE;
}

__declspec(dllexport) void RecMdRelease(INT32 aResId)
{
    (void)aResId;
}

/* No candidates: the result buffers are left as the caller cleared them. */
__declspec(dllexport) BOOL RecMdRecognizeU(INT32 aResId, const UINT16 *aPointBuf, INT16 aPointsNumber,
                                           UINT16 *aCandidateResult)
{
    (void)aResId; (void)aPointBuf; (void)aPointsNumber; (void)aCandidateResult;
    return FALSE;
}

__declspec(dllexport) BOOL RecMdWordRecognizeWithCharacterCandi(INT32 aResId, const UINT16 *aPointBuf,
                                                                UINT32 aPointsNumber, UINT16 *aCandidateResult,
                                                                UINT16 *aCandidateResult1)
{
    (void)aResId; (void)aPointBuf; (void)aPointsNumber; (void)aCandidateResult; (void)aCandidateResult1;
    return FALSE;
}

/* No associated characters. */
__declspec(dllexport) INT32 RecMdCharacterAssociate(INT32 aResId, const UINT16 *aPreviousCode, UINT16 *aAssociateCode,
                                                    INT32 aRequiredAssociatedCodeNumber)
{
    (void)aResId; (void)aPreviousCode; (void)aAssociateCode; (void)aRequiredAssociatedCodeNumber;
    return 0;
}
