/*
 * Declares the integer-backed enumerations of the BelnoVex namespace. One large table, ErrorCode,
 * holds numeric result and message codes; smaller sets name choices for media, file systems,
 * images, tracks, sessions, tags and writing. Every enum here declares int as its base type and
 * gives each member an explicit value, so a member's number never depends on its position in the
 * list. Only FileAttributes carries [Flags]. FileSystems and RawDataType also use power-of-two
 * values but lack the attribute, which changes how combined values print.
 */
using System;

namespace BelnoVex
{
    /// <summary>
    /// Values are grouped in numeric bands with gaps between them. An int cast to ErrorCode that
    /// falls in a gap, for example 14, is still a legal ErrorCode, but Enum.IsDefined returns false
    /// for it and ToString prints the bare number "14".
    /// </summary>
    public enum ErrorCode : int
    {
        /// <summary>
        /// Zero is the only value here whose name ends in No, and it is what default(ErrorCode) and
        /// any zero-initialized ErrorCode field hold.
        /// </summary>
        SdkErrorNo = 0,
        SdkErrorNotAllowed = 1,
        /// <summary>
        /// Digits in a member's name do not follow its value: ScsiErrorParam10 is 2 while
        /// ScsiErrorParam01 is 288. Compare codes by value or by member, never by parsing the name.
        /// </summary>
        ScsiErrorParam10 = 2,
        SdkErrorBadRequest = 3,
        SdkErrorGeneral = 4,
        ScsiErrorAspi01 = 5,
        ScsiErrorAspi06 = 6,
        SdkErrorInvalidPath = 7,
        SdkErrorInvalidSrcPath = 8,
        SdkErrorInvalidDestPath = 9,
        SdkErrorInvalidFileName = 10,
        SdkErrorPathExists = 11,
        SdkErrorFileExists = 12,
        SdkCueErrorCommand06 = 13,
        /// <summary>
        /// Value 14 is skipped, so the first band runs 0 to 13 and then 15 to 29.
        /// </summary>
        SdkErrorInvalidFileFormat = 15,
        SdkErrorFileOpen = 16,
        SdkErrorCorruptOrInvalidCueFile = 17,
        SdkErrorBinFileNotFound = 18,
        SdkErrorNotImplemented = 19,
        SdkErrorNotAllowedForThisBurner = 20,
        ScsiErrorDisk29 = 21,
        ScsiErrorDisk30 = 22,
        ScsiErrorDisk31 = 23,
        ScsiErrorDisk32 = 24,
        SdkErrorUnknownTextid = 25,
        SdkErrorMoreSpaceNeeded = 26,
        SdkErrorBurnInProgress = 27,
        SdkErrorInvalidSessionNumber = 28,
        SdkErrorEmptyPassword = 29,
        /// <summary>
        /// The second band starts at 101, leaving 30 to 100 unused.
        /// </summary>
        SdkErrorUnknown = 101,
        ScsiErrorAspi02 = 102,
        ScsiErrorAspi03 = 103,
        SdkErrorInvalidsrb = 104,
        SdkErrorBufferalignment = 105,
        ScsiErrorAspi04 = 106,
        SdkErrorBuffertoobig = 107,
        SdkErrorTimeout = 108,
        SdkErrorSrbtimeout = 109,
        SdkErrorMessagereject = 110,
        ScsiErrorAspi05 = 111,
        SdkErrorParityerr = 112,
        ScsiError107 = 113,
        SdkErrorSelectiontimeout = 114,
        SdkErrorDataoverrun = 115,
        SdkErrorUnexpectedbusfree = 116,
        SdkErrorCheckcondition = 117,
        ScsiErrorAspi08 = 118,
        ScsiErrorAspi09 = 119,
        ScsiErrorAspi10 = 120,
        SdkErrorDatarecovererror = 121,
        SdkErrorNotready = 122,
        ScsiErrorDisk33 = 123,
        SdkErrorHardwareerror = 124,
        /// <summary>
        /// 125 is skipped between SdkErrorHardwareerror (124) and SdkErrorUnitattention (126).
        /// </summary>
        SdkErrorUnitattention = 126,
        SdkErrorDataprotect = 127,
        SdkErrorErasecheck = 128,
        SdkErrorCopyaborted = 129,
        SdkErrorAbortedcommand = 130,
        SdkErrorVolumeoverflow = 131,
        SdkErrorMiscompare = 132,
        SdkErrorReserved = 133,
        SdkErrorFilemark = 134,
        /// <summary>
        /// 135 is skipped between SdkErrorFilemark (134) and SdkErrorIllegallength (136).
        /// </summary>
        SdkErrorIllegallength = 136,
        SdkErrorIncorrectlength = 137,
        SdkErrorAborted = 138,
        SdkErrorFileinuse = 139,
        SdkErrorCreatefile = 140,
        ScsiErrorAspi07 = 141,
        ScsiErrorWrite12 = 142,
        SdkErrorNotsupported = 143,
        SdkErrorNextaddress = 144,
        SdkErrorTooMuchData = 145,
        SdkErrorMaxdirs = 146,
        SdkErrorMaxfiles = 147,
        SdkErrorErrinvalidfilename = 148,
        SdkErrorImportsession = 149,
        SdkErrorIsoimagenotfound = 150,
        SdkIntError1 = 151,
        SdkIntError2 = 152,
        SdkIntError3 = 153,
        SdkIntError4 = 154,
        SdkIntError5 = 155,
        SdkCueErrorSendingCue = 156,
        SdkCueErrorUeol = 157,
        SdkCueErrorField = 158,
        SdkCueErrorFile = 159,
        SdkCueErrorCommand01 = 160,
        SdkIntErrorFormat = 161,
        SdkErrorNotAllowedForThisUdfVersion = 162,
        SdkErrorInvalidUdfVersion = 163,
        SdkErrorMp3libNotFound = 164,
        SdkErrorIncompatibleFsType = 165,
        SdkErrorCompressionConflict = 166,
        SdkErrorEncryptionConflict = 167,
        SdkErrorInvalidDirIndex = 168,
        SdkErrorInvalidMcn = 169,
        SdkErrorInvalidIsrc = 170,
        IleTooLongDirectoryNesting = 171,
        IleTooBigFile = 172,
        SdkErrorInvalidIndex = 173,
        SdkErrorTooMuchIndexes = 174,
        SdkErrorEnclibNotFound = 175,
        SdkErrorCdTextNotFound = 176,
        SdkErrorNetTagsDisk = 177,
        SdkErrorNetTagsConnect = 178,
        SdkErrorNetTagsServer = 179,
        SdkErrorNetTagsNoMatch = 180,
        SdkErrorNetTagsInternal = 181,
        /// <summary>
        /// The third band starts at 200 after SdkErrorNetTagsInternal (181), so 182 to 199 are
        /// unused. Its members, through 476, nearly all start with ScsiError.
        /// </summary>
        ScsiError01 = 200,
        ScsiError02 = 201,
        ScsiErrorAudio01 = 202,
        ScsiErrorAudio02 = 203,
        ScsiErrorAudio03 = 204,
        ScsiErrorAudio04 = 205,
        ScsiErrorAudio05 = 206,
        ScsiError001 = 207,
        ScsiError002 = 208,
        ScsiErrorUnit01 = 209,
        ScsiErrorUnit02 = 210,
        ScsiErrorUnit03 = 211,
        ScsiErrorUnit04 = 212,
        ScsiErrorUnit05 = 213,
        ScsiErrorUnit06 = 214,
        ScsiErrorUnit07 = 215,
        ScsiErrorUnit08 = 216,
        ScsiErrorUnit09 = 217,
        ScsiErrorUnit10 = 218,
        ScsiError004 = 219,
        ScsiError005 = 220,
        ScsiErrorUnit11 = 221,
        ScsiErrorUnit12 = 222,
        ScsiErrorUnit13 = 223,
        ScsiErrorUnit14 = 224,
        ScsiError006 = 225,
        ScsiError007 = 226,
        ScsiError008 = 227,
        ScsiError009 = 228,
        ScsiError010 = 229,
        ScsiError011 = 230,
        ScsiErrorLog01 = 231,
        ScsiErrorAtt01 = 232,
        ScsiErrorAtt02 = 233,
        ScsiErrorAtt03 = 234,
        ScsiErrorWrite01 = 235,
        ScsiErrorWrite02 = 236,
        ScsiErrorWrite03 = 237,
        ScsiErrorWrite04 = 238,
        ScsiErrorWrite05 = 239,
        ScsiErrorExt01 = 240,
        ScsiErrorExt02 = 241,
        ScsiErrorTarget01 = 242,
        ScsiErrorTarget02 = 243,
        ScsiErrorTarget03 = 244,
        ScsiErrorTarget04 = 245,
        ScsiErrorRead01 = 246,
        ScsiErrorRead02 = 247,
        ScsiError012 = 248,
        ScsiError013 = 249,
        ScsiErrorCirc01 = 250,
        ScsiErrorCrc01 = 251,
        ScsiErrorDecom01 = 252,
        ScsiErrorDrive01 = 253,
        ScsiErrorDrive02 = 254,
        ScsiError014 = 255,
        ScsiError015 = 256,
        ScsiError016 = 257,
        ScsiError017 = 258,
        ScsiErrorMech01 = 259,
        ScsiErrorMech02 = 260,
        ScsiErrorRecover01 = 261,
        ScsiErrorRecover02 = 262,
        ScsiErrorRecover03 = 263,
        ScsiErrorRecover04 = 264,
        ScsiErrorRecover05 = 265,
        ScsiErrorRecover06 = 266,
        ScsiErrorRecover07 = 267,
        ScsiErrorRecover08 = 268,
        ScsiErrorRecover09 = 269,
        ScsiErrorRecover10 = 270,
        ScsiErrorRecover11 = 271,
        ScsiErrorRecover12 = 272,
        ScsiErrorRecover13 = 273,
        ScsiErrorRecover14 = 274,
        ScsiErrorRecover15 = 275,
        ScsiErrorRecover16 = 276,
        ScsiErrorRecover17 = 277,
        ScsiError018 = 278,
        ScsiError019 = 279,
        ScsiError020 = 280,
        ScsiError021 = 281,
        ScsiError022 = 282,
        ScsiError023 = 283,
        ScsiError024 = 284,
        ScsiErrorCdb01 = 285,
        ScsiErrorCdb02 = 286,
        ScsiErrorUnit16 = 287,
        ScsiErrorParam01 = 288,
        ScsiErrorParam02 = 289,
        ScsiErrorParam03 = 290,
        ScsiErrorParam04 = 291,
        ScsiError025 = 292,
        ScsiError026 = 293,
        /// <summary>
        /// 294 and 295 are skipped after ScsiError026 (293).
        /// </summary>
        ScsiErrorSegm01 = 296,
        ScsiErrorSegm02 = 297,
        ScsiErrorSegm03 = 298,
        ScsiError027 = 299,
        ScsiError028 = 300,
        ScsiErrorSegm04 = 301,
        ScsiErrorWrite06 = 302,
        ScsiErrorWrite07 = 303,
        /// <summary>
        /// 304 is skipped between ScsiErrorWrite07 and ScsiErrorWrite08.
        /// </summary>
        ScsiErrorWrite08 = 305,
        ScsiErrorWrite09 = 306,
        ScsiErrorWrite10 = 307,
        ScsiErrorWrite11 = 308,
        ScsiError029 = 309,
        ScsiError030 = 310,
        ScsiError031 = 311,
        ScsiError032 = 312,
        ScsiError033 = 313,
        ScsiError034 = 314,
        ScsiError035 = 315,
        ScsiError036 = 316,
        ScsiError037 = 317,
        ScsiErrorParam05 = 318,
        ScsiErrorParam06 = 319,
        ScsiErrorParam07 = 320,
        ScsiError038 = 321,
        ScsiError039 = 322,
        ScsiError040 = 323,
        ScsiError041 = 324,
        ScsiErrorCommand02 = 325,
        ScsiError042 = 326,
        ScsiError043 = 327,
        ScsiError044 = 328,
        ScsiError045 = 329,
        ScsiErrorCommand03 = 330,
        ScsiErrorDisk01 = 331,
        ScsiErrorDisk02 = 332,
        ScsiErrorDisk03 = 333,
        ScsiErrorDisk04 = 334,
        ScsiErrorDisk05 = 335,
        ScsiErrorDisk06 = 336,
        ScsiErrorDisk07 = 337,
        ScsiErrorDisk08 = 338,
        ScsiErrorDisk09 = 339,
        ScsiErrorDisk10 = 340,
        ScsiErrorDisk11 = 341,
        ScsiErrorDisk12 = 342,
        ScsiErrorDisk13 = 343,
        ScsiError046 = 344,
        ScsiError047 = 345,
        ScsiError048 = 346,
        ScsiError049 = 347,
        ScsiError050 = 348,
        ScsiError051 = 349,
        ScsiError052 = 350,
        ScsiErrorParam08 = 351,
        ScsiErrorParam09 = 352,
        ScsiErrorDisk14 = 353,
        ScsiErrorDisk15 = 354,
        ScsiErrorDisk16 = 355,
        ScsiErrorDisk17 = 356,
        ScsiErrorDisk18 = 357,
        ScsiErrorDisk19 = 358,
        ScsiErrorDisk20 = 359,
        ScsiErrorDisk21 = 360,
        ScsiErrorDisk22 = 361,
        ScsiErrorDisk23 = 362,
        ScsiErrorDisk24 = 363,
        ScsiErrorDisk25 = 364,
        ScsiErrorDisk26 = 365,
        ScsiErrorMech03 = 366,
        ScsiError053 = 367,
        ScsiErrorUnit17 = 368,
        ScsiErrorUnit18 = 369,
        ScsiErrorUnit19 = 370,
        ScsiErrorUnit20 = 371,
        ScsiErrorUnit21 = 372,
        ScsiError054 = 373,
        ScsiError055 = 374,
        ScsiError056 = 375,
        ScsiError057 = 376,
        ScsiError058 = 377,
        ScsiError059 = 378,
        ScsiError060 = 379,
        ScsiError061 = 380,
        ScsiError062 = 381,
        ScsiError063 = 382,
        ScsiErrorVol01 = 383,
        ScsiErrorVol02 = 384,
        ScsiErrorVol03 = 385,
        ScsiErrorVol04 = 386,
        ScsiError064 = 387,
        ScsiError065 = 388,
        ScsiErrorDisk27 = 389,
        ScsiErrorDisk28 = 390,
        ScsiError066 = 391,
        ScsiError067 = 392,
        ScsiError068 = 393,
        ScsiError069 = 394,
        ScsiError070 = 395,
        ScsiError071 = 396,
        ScsiError072 = 397,
        ScsiError073 = 398,
        ScsiError074 = 399,
        ScsiError075 = 400,
        ScsiError076 = 401,
        ScsiErrorCommand04 = 402,
        ScsiError077 = 403,
        ScsiErrorUnit22 = 404,
        ScsiErrorCommand05 = 405,
        /// <summary>
        /// 406 to 409 are skipped after ScsiErrorCommand05 (405).
        /// </summary>
        ScsiError078 = 410,
        ScsiError079 = 411,
        ScsiError080 = 412,
        ScsiError081 = 413,
        ScsiError082 = 414,
        ScsiError083 = 415,
        ScsiError084 = 416,
        ScsiError085 = 417,
        ScsiErrorLog02 = 418,
        ScsiError086 = 419,
        ScsiErrorLog03 = 420,
        ScsiErrorLog04 = 421,
        ScsiError087 = 422,
        /// <summary>
        /// 423 is skipped between ScsiError087 (422) and ScsiErrorUnit23 (424).
        /// </summary>
        ScsiErrorUnit23 = 424,
        ScsiError088 = 425,
        ScsiError089 = 426,
        ScsiError090 = 427,
        ScsiError091 = 428,
        ScsiError092 = 429,
        ScsiError093 = 430,
        ScsiError094 = 431,
        ScsiError095 = 432,
        ScsiError096 = 433,
        ScsiError097 = 434,
        ScsiError098 = 435,
        ScsiError099 = 436,
        ScsiErrorDcss01 = 437,
        ScsiErrorDcss02 = 438,
        ScsiErrorDcss03 = 439,
        ScsiErrorDcss04 = 440,
        ScsiErrorDcss05 = 441,
        ScsiErrorDcss06 = 442,
        ScsiErrorSession01 = 443,
        ScsiErrorSession02 = 444,
        ScsiErrorSession03 = 445,
        ScsiErrorSession04 = 446,
        ScsiError100 = 447,
        ScsiError101 = 448,
        ScsiError102 = 449,
        ScsiError103 = 450,
        ScsiError104 = 451,
        ScsiError105 = 452,
        ScsiErrorAlloc01 = 453,
        ScsiErrorAlloc02 = 454,
        ScsiError106 = 455,
        ScsiErrorDisk34 = 456,
        MultiError01 = 457,
        MultiError02 = 458,
        ScsiErrorDisk35 = 459,
        ScsiError108 = 460,
        ScsiError109 = 461,
        ScsiErrorAtt04 = 462,
        ScsiErrorAtt05 = 463,
        ScsiError110 = 464,
        ScsiError111 = 465,
        ScsiError112 = 466,
        ScsiErrorDisk36 = 467,
        ScsiError113 = 468,
        ScsiError114 = 469,
        ScsiError115 = 470,
        ScsiError116 = 471,
        ScsiError117 = 472,
        ScsiError118 = 473,
        ScsiError119 = 474,
        ScsiErrorDcss07 = 475,
        ScsiErrorDcss08 = 476,
        /// <summary>
        /// From 500 up, the names begin SdkMessage, GuiResource, GuiError or SdkVerifyError rather
        /// than Sdk or Scsi error names. A range test such as value &gt;= 500 separates them from
        /// the lower bands, which end at 476.
        /// </summary>
        SdkMessageWait = 500,
        SdkMessageWritestart = 501,
        SdkMessageEreasestart = 502,
        SdkMessageExtrFile = 503,
        SdkMessageSimulate = 504,
        SdkMessageImport = 505,
        SdkMessageFormat = 506,
        SdkMessageFormatDone = 507,
        SdkMessageImagecreatestart = 508,
        /// <summary>
        /// Numbered SdkMessage members run contiguously from 600 to 614.
        /// </summary>
        SdkMessage01 = 600,
        SdkMessage02 = 601,
        SdkMessage03 = 602,
        SdkMessage04 = 603,
        SdkMessage05 = 604,
        SdkMessage06 = 605,
        SdkMessage07 = 606,
        SdkMessage08 = 607,
        /// <summary>
        /// SdkMessage10 is 608, directly after SdkMessage08 at 607. No SdkMessage09 exists, but no
        /// value is skipped either.
        /// </summary>
        SdkMessage10 = 608,
        SdkMessage11 = 609,
        SdkMessage12 = 610,
        SdkMessage13 = 611,
        SdkMessage14 = 612,
        SdkMessage15 = 613,
        SdkMessage16 = 614,
        /// <summary>
        /// GuiResource and GuiError members run contiguously from 630 to 681. GuiError01 and
        /// GuiError02 take 676 and 677 inside that run.
        /// </summary>
        GuiResource01 = 630,
        GuiResource02 = 631,
        GuiResource03 = 632,
        GuiResource04 = 633,
        GuiResource05 = 634,
        GuiResource06 = 635,
        GuiResource07 = 636,
        GuiResource08 = 637,
        GuiResource09 = 638,
        GuiResource10 = 639,
        GuiResource11 = 640,
        GuiResource12 = 641,
        GuiResource13 = 642,
        GuiResource14 = 643,
        GuiResource15 = 644,
        GuiResource16 = 645,
        GuiResource17 = 646,
        GuiResource18 = 647,
        GuiResource19 = 648,
        GuiResource20 = 649,
        GuiResource21 = 650,
        GuiResource22 = 651,
        GuiResource23 = 652,
        GuiResource24 = 653,
        GuiResource25 = 654,
        GuiResource26 = 655,
        GuiResource27 = 656,
        GuiResource28 = 657,
        GuiResource29 = 658,
        GuiResource30 = 659,
        GuiResource31 = 660,
        GuiResource32 = 661,
        GuiResource33 = 662,
        GuiResource34 = 663,
        GuiResource35 = 664,
        GuiResource36 = 665,
        GuiResource37 = 666,
        GuiResource38 = 667,
        GuiResource39 = 668,
        GuiResource40 = 669,
        GuiResource41 = 670,
        GuiResource42 = 671,
        GuiResource43 = 672,
        GuiResource44 = 673,
        GuiResource45 = 674,
        GuiResource46 = 675,
        GuiError01 = 676,
        GuiError02 = 677,
        GuiResource47 = 678,
        GuiResource48 = 679,
        GuiResource49 = 680,
        GuiResource50 = 681,
        /// <summary>
        /// The last band holds only 700 to 702. Nothing above 702 is defined.
        /// </summary>
        SdkVerifyErrorHddfileunreadable = 700,
        SdkVerifyErrorCdfileunreadable = 701,
        SdkVerifyErrorFilesdifferent = 702,
    };
    /// <summary>
    /// Numbered from 0, unlike MediumType, where CdRom is 1. Casting an ExtendedMediumType to
    /// MediumType through its int value therefore does not keep the name: ExtendedMediumType.CdRom
    /// (0) becomes MediumType.Unknown.
    /// </summary>
    public enum ExtendedMediumType : int
    {
        CdRom = 0,
        CdRomXA = 1,
        CdAudio = 2,
        CdMixedMode = 3,
        CdEnhanced = 4,
        CdMultisession = 5,
        Dvd = 6,
        Bd = 7,
        HdDvd = 8,
    };
    /// <summary>
    /// Marked as a bit set, so members combine with | and are tested with &amp;. ToString on a
    /// combination lists the member names, for example Hidden | Directory (18) prints "Hidden,
    /// Directory".
    /// </summary>
    [System.Flags]
    public enum FileAttributes : int
    {
        ReadOnly = 1,
        Hidden = 2,
        System = 4,
        Directory = 16,
        Archive = 32,
        AdvancedHidden = 64,
        /// <summary>
        /// 127 sets every bit from 1 through 64, including 8, which no member names. The named bits
        /// alone sum to 1+2+4+16+32+64 = 119. So ToString(119) lists the six names, while 127
        /// prints "All", and (x &amp; All) == All holds only when bit 8 is also set.
        /// </summary>
        All = 127,
    };
    /// <summary>
    /// Values are powers of two, but without [Flags]. Iso9660 | Joliet gives 3, which still tests
    /// correctly with &amp;, yet ToString prints "3" instead of the names. Unknown is 0 and is the
    /// default.
    /// </summary>
    public enum FileSystems : int
    {
        Unknown = 0,
        Iso9660 = 1,
        Joliet = 2,
        Udf = 4,
        Bootable = 8,
        RockRidge = 16,
    };
    /// <summary>
    /// Starts at 1, so default(ISOLevel) is 0, which names no member. A zero-initialized field of
    /// this type fails Enum.IsDefined until it is assigned.
    /// </summary>
    public enum ISOLevel : int
    {
        Level1 = 1,
        Level2 = 2,
        Level3 = 3,
        Romeo = 4,
    };
    /// <summary>
    /// No zero member, so the default value 0 is undefined. Iso and Bin share their numbers, 1 and
    /// 2, with SaveTrackFileFormat.Iso and SaveTrackFileFormat.Bin.
    /// </summary>
    public enum ImageFormat : int
    {
        Iso = 1,
        Bin = 2,
    };
    /// <summary>
    /// No zero member, so default(ImageTask) is an undefined 0.
    /// </summary>
    public enum ImageTask : int
    {
        Create = 1,
        Verify = 2,
        /// <summary>
        /// 3 equals Create | Verify numerically (1 | 2), so a test like (task &amp;
        /// ImageTask.Verify) != 0 is true for both Verify and CreateVerify, even though the type
        /// has no [Flags].
        /// </summary>
        CreateVerify = 3,
    };
    public enum InfoLevel : int
    {
        Info = 0,
        LowDebug = 1,
        MediumDebug = 2,
        HighDebug = 3,
    };
    /// <summary>
    /// EmptyDisk is 0 and the default. CompleteDisk is 2 here but CompleteSession is 3 in
    /// SessionStatus, so the two status types cannot be converted into each other by value.
    /// </summary>
    public enum MediumStatus : int
    {
        EmptyDisk = 0,
        IncompleteDisk = 1,
        CompleteDisk = 2,
        Other = 3,
    };
    /// <summary>
    /// Contiguous from 0 (Unknown, the default) to 27. Numbering differs from ExtendedMediumType.
    /// </summary>
    public enum MediumType : int
    {
        Unknown = 0,
        CdRom = 1,
        CdR = 2,
        CdRw = 3,
        DvdRom = 4,
        DvdR = 5,
        DvdRam = 6,
        DvdRwRo = 7,
        DvdRw = 8,
        DvdRwSr = 9,
        DvdPlusRw = 10,
        DvdPlusR = 11,
        DdCdRom = 12,
        DdCdR = 13,
        DdCdRw = 14,
        DvdRDLPlus = 15,
        DvdRwDLPlus = 16,
        DvdMrDL = 17,
        BlurayR = 18,
        BlurayRe = 19,
        BlurayRom = 20,
        BlurayRRrm = 21,
        HdDvdR = 22,
        HdDvdRw = 23,
        HdDvdRom = 24,
        HdDvdRam = 25,
        HdDvdRDL = 26,
        HdDvdRwDL = 27,
    };
    /// <summary>
    /// Contiguous from 0 to 10, so any int in that range maps to a member. Category is the default.
    /// </summary>
    public enum NetworkTagsContentItem : int
    {
        Category = 0,
        DiskId = 1,
        Artist = 2,
        Title = 3,
        SubmittedVIA = 4,
        Genre = 5,
        ExtendedInfo = 6,
        DiskLengrh = 7,
        FrameOffset = 8,
        Revision = 9,
        Year = 10,
    };
    /// <summary>
    /// Contiguous from 0 to 10, and Audio, as value 0, is what an unassigned ProjectType holds.
    /// </summary>
    public enum ProjectType : int
    {
        Audio = 0,
        Cue = 1,
        Data = 2,
        Vcd = 3,
        Svcd = 4,
        VideoDvd = 5,
        UdfDvd = 6,
        IsoUdf = 7,
        Bluray = 8,
        MixedMode = 9,
        Raw = 10,
    };
    /// <summary>
    /// Power-of-two values with No as 0, but without [Flags]. A combination such as SyncHeader |
    /// Data | EdcEcc is 13, which &amp; tests handle, but ToString prints "13".
    /// </summary>
    public enum RawDataType : int
    {
        No = 0,
        SyncHeader = 1,
        SubHeaders = 2,
        Data = 4,
        EdcEcc = 8,
        SubchPQ = 16,
        SubchPW = 32,
        SubchRW = 64,
    };
    /// <summary>
    /// Audio and Mode1 share values 0 and 1 with TrackFormat, but value 2 is Mode2Formless here and
    /// DataMode2 there. Values 3 and 4 have no TrackFormat counterpart.
    /// </summary>
    public enum RawTrackFormat : int
    {
        Audio = 0,
        Mode1 = 1,
        Mode2Formless = 2,
        Mode2Form1 = 3,
        Mode2Form2 = 4,
    };
    /// <summary>
    /// Iso is 0 and the default, so an unset ReadMode selects Iso.
    /// </summary>
    public enum ReadMode : int
    {
        Iso = 0,
        Raw = 1,
        RawSubchannel = 2,
    };
    /// <summary>
    /// DontSavePath is 0, so an unassigned SavePathOption holds it.
    /// </summary>
    public enum SavePathOption : int
    {
        DontSavePath = 0,
        WholePath = 1,
        ParentOnly = 2,
    };
    /// <summary>
    /// Wave is 0 and the default. Iso and Bin match the numbers used by ImageFormat.
    /// </summary>
    public enum SaveTrackFileFormat : int
    {
        Wave = 0,
        Iso = 1,
        Bin = 2,
        Mpeg = 3,
    };
    /// <summary>
    /// Adds DamagedSession at 2, which shifts CompleteSession to 3. In MediumStatus, 2 is
    /// CompleteDisk.
    /// </summary>
    public enum SessionStatus : int
    {
        EmptySession = 0,
        IncompleteSession = 1,
        DamagedSession = 2,
        CompleteSession = 3,
    };
    /// <summary>
    /// Values are plain ordinals, not bits. 3 happens to equal CdText | FreeDb, but 4 is not a bit
    /// combination, so members must be compared with == rather than &amp; masks.
    /// </summary>
    public enum TagChoiceType : int
    {
        None = 0,
        CdText = 1,
        FreeDb = 2,
        CdText_FreeDb = 3,
        FreeDb_CdText = 4,
    };
    /// <summary>
    /// Audio is 0 and the default. See RawTrackFormat for how values 1 and 2 line up.
    /// </summary>
    public enum TrackFormat : int
    {
        Audio = 0,
        DataMode1 = 1,
        DataMode2 = 2,
    };
    /// <summary>
    /// Physical is 0 and the default.
    /// </summary>
    public enum UDFPartitionType : int
    {
        Physical = 0,
        Virtual = 1,
        Sparable = 2,
    };
    /// <summary>
    /// Values are hexadecimal literals whose digits repeat the version in the name: Udf102 is
    /// 0x0102 (258), Udf150 is 0x150 (336), and Udf260 is 0x260 (608). Numeric order matches the
    /// declared order, so &lt; and &gt; compare versions correctly. No member is 0, so
    /// default(UDFVersion) is undefined.
    /// </summary>
    public enum UDFVersion : int
    {
        Udf102 = 0x0102,
        /// <summary>
        /// Written without the leading 0 that Udf102 has, but 0x150 and 0x0150 are the same value.
        /// </summary>
        Udf150 = 0x150,
        Udf200 = 0x200,
        Udf201 = 0x201,
        Udf250 = 0x250,
        Udf260 = 0x260,
    };
    /// <summary>
    /// TrackAtOnce is 0 and the default. DiskAtOnce and DiskAtOnce96 are separate values, 1 and 2,
    /// not a flag added to DiskAtOnce.
    /// </summary>
    public enum WriteMethod : int
    {
        TrackAtOnce = 0,
        DiskAtOnce = 1,
        DiskAtOnce96 = 2,
    };
}
