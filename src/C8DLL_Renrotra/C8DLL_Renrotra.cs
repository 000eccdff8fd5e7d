/*
 * Describes a COM calculation engine for managed callers: enums choose the calculation modality,
 * fluid category and language, and the _C8DLLPublic dual interface carries the calls. Callers hold
 * the engine as C8DLLPublic, call Init with two paths and a language, and pass data by reference
 * as SAFEARRAYs of BSTR strings in both directions. TypeIdentifier lets each type match other
 * declarations by GUID or by scope and name, not by assembly.
 */
namespace C8DLL_Renrotra {
    using System;
    using System.Runtime.InteropServices;


    /// <summary>
    /// The scope GUID and name pair makes this enum equivalent to the engine's type, so changing
    /// either breaks that match.
    /// </summary>
    [GuidAttribute("053E822B-F5E4-4086-8A56-EE9291462A49"), 
     TypeIdentifierAttribute("8028d020-5213-4d3b-9955-5d714107fdeb", "C8DLL_Renrotra.EC6CalcModalities"), 
    ]
    public enum EC6CalcModalities {

        /// <summary>
        /// These values cross COM as plain integers, so the explicit numbers must stay as the
        /// engine expects them.
        /// </summary>
        calcNotSet = 0,
        calcHeating = 1,
        calcCooling = 2,
        calcCondensing = 3,
        calcDirectExpansion = 4,
        calcSteam = 5,
        calcPumpEvaporator = 6,
    }

    [GuidAttribute("82BF67C2-306E-4375-B7C6-CBD562C28D03"), 
     TypeIdentifierAttribute("8028d020-5213-4d3b-9955-5d714107fdeb", "C8DLL_Renrotra.EC6FluidTypes"), 
    ]
    public enum EC6FluidTypes {

        flNotSet = 0,
        flLiquidPure = 1,
        flLiquidMixture = 2,
        flGasPure = 3,
        flGasMixture = 4,
        flRefrigerant = 5,
    }

    [GuidAttribute("EB6F78DE-31AB-4FE6-A7EB-5ADE227FCE94"), 
     TypeIdentifierAttribute("8028d020-5213-4d3b-9955-5d714107fdeb", "C8DLL_Renrotra.EC6Languages"), 
    ]
    public enum EC6Languages {

        lngNotSet = 0,
        lngItalian = 1,
        lngEnglish = 2,
        lngFrench = 3,
        lngGerman = 4,
        lngSpanish = 5,
        lngTurkish = 6,
        lngFreeSlot1 = 7,
        lngRussian = 8,
        lngPortuguese = 9,
        lngFreeSlot2 = 10,
    }

    /// <summary>
    /// No InterfaceType is given, so the interface is dual: declaration order fixes the vtable
    /// slots and the DispIds fix late-bound calls, so members must not be reordered or renumbered.
    /// </summary>
    [ComImport(), 
     GuidAttribute("1B7DE408-5B9D-46FF-A7DD-22E570AC9027"), 
     TypeIdentifierAttribute(), 
    ]
    public interface _C8DLLPublic {

        [DispIdAttribute(1745027073)]
        bool HideMessages { get; set; }

        [DispIdAttribute(1745027072)]
        bool InitializationDone { get; }

        /// <summary>
        /// Callers that omit iLanguage pass lngEnglish (2), and both paths are marshalled as BSTR.
        /// </summary>
        [DispIdAttribute(1610809349)]
        short Init(
            [In(), MarshalAs(UnmanagedType.BStr)] string sPathDLL, 
            [In(), MarshalAs(UnmanagedType.BStr)] string sDatabasesPath, 
            [In()] EC6Languages iLanguage = EC6Languages.lngEnglish);

        [DispIdAttribute(1610809353)]
        short DllRelease();

        /// <summary>
        /// Both arrays are passed in and out by reference, so after the call the caller's Array
        /// variables may point to arrays the engine built.
        /// </summary>
        [DispIdAttribute(1610809354)]
        short CalculateFromArray(
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tInputArray, 
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tOutputArray);

        /// <summary>
        /// Works like CalculateFromArray but adds a third in/out array of design parameters.
        /// </summary>
        [DispIdAttribute(1610809358)]
        short CalculateFromArray_DesignStr2(
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tInputArray, 
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tDesignParamsStr, 
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tOutputArray);

        [DispIdAttribute(1610809360)]
        short GeometriesList(
            [In()] EC6CalcModalities iModality, 
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tOutputArray);

        [DispIdAttribute(1610809361)]
        short FluidsList(
            [In()] EC6FluidTypes iFluidType, 
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tOutputArray);

        [DispIdAttribute(1610809362)]
        short MaterialsList(
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tOutputArray);

        /// <summary>
        /// Unlike the other list methods, this one reports its result as a bool.
        /// </summary>
        [DispIdAttribute(1610809363)]
        bool ManifoldsList(
            [In(), Out(), MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] ref Array tOutputArray);

        [DispIdAttribute(1610809364)]
        short HasWarnings();

        /// <summary>
        /// UnmanagedType.Struct marshals a VARIANT, so the managed type of the returned object
        /// depends on what the engine stores.
        /// </summary>
        [DispIdAttribute(1610809365)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object GetWarning([In()] short iWarning);
    }

    /// <summary>
    /// The coclass interface of C8DLLPublic: the engine object as its callers hold it.
    /// </summary>
    [ComImport(), 
     GuidAttribute("1B7DE408-5B9D-46FF-A7DD-22E570AC9027"), 
     CoClassAttribute(typeof(object)), 
     TypeIdentifierAttribute(), 
    ]
    public interface C8DLLPublic : _C8DLLPublic {
    }
}
