// Stand-in for the SolidWorks constants (SolidWorks.Interop.swconst): the enum members the
// program names.
namespace SolidWorks.Interop.swconst
{
    public enum swDocumentTypes_e { swDocNONE = 0, swDocPART = 1, swDocASSEMBLY = 2, swDocDRAWING = 3 }
    public enum swOpenDocOptions_e { swOpenDocOptions_Silent = 1 }
    public enum swCustomInfoType_e { swCustomInfoUnknown = 0, swCustomInfoText = 30 }
    public enum swUserPreferenceToggle_e { swInputDimValOnCreate = 10 }
    public enum swStandardViews_e { swIsometricView = 7 }
    public enum swSelectType_e { swSelEDGES = 1, swSelFACES = 2 }
    public enum swLineStyles_e { swLineCONTINUOUS = 0 }
    public enum swLineWeights_e { swLW_NORMAL = 1 }
}
