/// <summary>
/// Power stage basic control
/// </summary>
public class SF_oS_MOTION_Basic_BR
{
    /// <summary>
    /// Copied into the nested instance's Activate at the start of each cycle call; __coldstart sets
    /// it back to false.
    /// </summary>
    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool Activate;

    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool S_Control_Reset;

    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool S_Control_Activate;

    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool S_Control_STO;

    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool S_Control_SBC;

    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool S_Control_SS1;

    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public bool S_Control_STO1;

    /// <summary>
    /// Passed each cycle as the nested instance's S_InstanceID. __coldstart sets it to
    /// __CONST_SAFEINT_M1, whose attribute carries -1, so an unassigned axis reads as -1 rather
    /// than 0.
    /// </summary>
    [__FieldAttribute(FieldType.DINPUT, 0, 0, 0, false)]
    public short S_AxisID;

    /// <summary>
    /// All outputs from here down are copied from the nested instance after its call, so they
    /// change only when __SF_oS_MOTION_Basic_BR runs.
    /// </summary>
    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool Ready;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_NotErrFunc;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_Operational;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_STO;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_SBC;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_SS1;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_STO1;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_SDC;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool S_Status_EncStatus;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public bool Error;

    [__FieldAttribute(FieldType.DOUTPUT, 0, 0, 0, false)]
    public ushort DiagCode;

    /// <summary>
    /// Cleared to 0 by __coldstart; the cycle method shown here neither reads nor writes it.
    /// </summary>
    [__FieldAttribute(FieldType.MEMBER, 0, 0, 0, false)]
    public int FirstCall;

    /// <summary>
    /// Does the actual work. This class maps its own named inputs onto the instance's numbered
    /// control bits, and the instance's numbered status bits back onto named outputs.
    /// </summary>
    [__FieldAttribute(FieldType.INSTANCE, 500, 191, 0, false)]
    public SF_oS_PROFILE_BasicStatCtrl SF_oS_PROFILE_BasicStatC_1;

    [__FieldAttribute(FieldType.CONST, 0, 0, 0, false)]
    public static bool __CONST_BOOL_0;

    [__FieldAttribute(FieldType.CONST, 0, 0, 0, false)]
    public static int __CONST_DINT_0;

    [__FieldAttribute(FieldType.CONST, 0, 0, 0, false)]
    public static bool __CONST_SAFEBOOL_0;

    [__FieldAttribute(FieldType.CONST, 0, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_0;

    [__FieldAttribute(FieldType.CONST, 1, 0, 0, false)]
    public static byte __CONST_SAFEBYTE_1;

    [__FieldAttribute(FieldType.CONST, -1, 0, 0, false)]
    public static short __CONST_SAFEINT_M1;

    [__FieldAttribute(FieldType.CONST, 0, 0, 0, false)]
    public static ushort __CONST_WORD_0;

    public void __coldstart()
    {
        // Returns every input and output to its reset value: booleans to false, DiagCode and
        // FirstCall to 0, and S_AxisID to -1. It ends by cascading into the nested instance so
        // that instance is reset as well.
        Activate = __CONST_BOOL_0;
        DiagCode = __CONST_WORD_0;
        Error = __CONST_BOOL_0;
        FirstCall = __CONST_DINT_0;
        Ready = __CONST_BOOL_0;
        S_AxisID = __CONST_SAFEINT_M1;
        S_Control_Activate = __CONST_SAFEBOOL_0;
        S_Control_Reset = __CONST_SAFEBOOL_0;
        S_Control_SBC = __CONST_SAFEBOOL_0;
        S_Control_SS1 = __CONST_SAFEBOOL_0;
        S_Control_STO = __CONST_SAFEBOOL_0;
        S_Control_STO1 = __CONST_SAFEBOOL_0;
        S_Status_EncStatus = __CONST_SAFEBOOL_0;
        S_Status_NotErrFunc = __CONST_SAFEBOOL_0;
        S_Status_Operational = __CONST_SAFEBOOL_0;
        S_Status_SBC = __CONST_SAFEBOOL_0;
        S_Status_SDC = __CONST_SAFEBOOL_0;
        S_Status_SS1 = __CONST_SAFEBOOL_0;
        S_Status_STO = __CONST_SAFEBOOL_0;
        S_Status_STO1 = __CONST_SAFEBOOL_0;
        SF_oS_PROFILE_BasicStatC_1.__coldstart();
    }
    /// <summary>
    /// Power stage basic control
    /// </summary>
    public void __SF_oS_MOTION_Basic_BR()
    {
        // Every input is written before the nested call, because that call reads them. Outputs are
        // read only after it, so they reflect this cycle's result rather than the previous one.
        SF_oS_PROFILE_BasicStatC_1.Activate = Activate;
        // ProfileID and StatusID both take __CONST_SAFEBYTE_1 and ControlID takes
        // __CONST_SAFEBYTE_0, so these identifiers are the same on every call. Only S_InstanceID
        // varies, following S_AxisID.
        SF_oS_PROFILE_BasicStatC_1.S_ProfileID = __CONST_SAFEBYTE_1;
        SF_oS_PROFILE_BasicStatC_1.S_InstanceID = S_AxisID;
        SF_oS_PROFILE_BasicStatC_1.S_ControlID = __CONST_SAFEBYTE_0;
        SF_oS_PROFILE_BasicStatC_1.S_StatusID = __CONST_SAFEBYTE_1;
        // Control inputs go to bits 0–4 and bit 6. Bit 5 is never assigned here, so it keeps
        // whatever value the nested instance already holds.
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit0 = S_Control_Reset;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit1 = S_Control_Activate;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit2 = S_Control_STO;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit3 = S_Control_SBC;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit4 = S_Control_SS1;
        SF_oS_PROFILE_BasicStatC_1.S_Control_Bit6 = S_Control_STO1;
        SF_oS_PROFILE_BasicStatC_1.__SF_oS_PROFILE_BasicStatCtrl();
        Ready = SF_oS_PROFILE_BasicStatC_1.Ready;
        // All eight status bits map to outputs, but the order differs from the control mapping.
        // For example, bit 5 becomes S_Status_EncStatus and bit 7 becomes S_Status_SDC, neither of
        // which has a matching control input.
        S_Status_NotErrFunc = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit0;
        S_Status_Operational = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit1;
        S_Status_STO = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit2;
        S_Status_SBC = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit3;
        S_Status_SS1 = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit4;
        S_Status_EncStatus = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit5;
        S_Status_STO1 = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit6;
        S_Status_SDC = SF_oS_PROFILE_BasicStatC_1.S_Status_Bit7;
        // Error and DiagCode are passed through unchanged from the nested instance, with no local
        // interpretation.
        Error = SF_oS_PROFILE_BasicStatC_1.Error;
        DiagCode = SF_oS_PROFILE_BasicStatC_1.DiagCode;
    }
}
