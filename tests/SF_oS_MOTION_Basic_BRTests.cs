/*
 * Checks the motion block's cold start and single cycles, creating each block as the runtime does
 * and registering drives in the profile block's static dictionary. That dictionary outlives each
 * test, so each test uses its own axis ID: 5, 7, or the -1 left by the cold start.
 */
using System;
using System.Reflection;
using Xunit;

public class SF_oS_MOTION_Basic_BRTests
{
    /// <summary>
    /// A block as the runtime makes it: created with its constants and nested block, then cold-started
    /// </summary>
    static SF_oS_MOTION_Basic_BR Create()
    {
        var block = (SF_oS_MOTION_Basic_BR)__FieldAttribute.__create(typeof(SF_oS_MOTION_Basic_BR));
        block.__coldstart();
        return block;
    }

    /// <summary>
    /// True only when the field carries the attribute with that kind; a field without the attribute
    /// gives null and so false.
    /// </summary>
    static bool Is(FieldInfo field, FieldType kind) => field.GetCustomAttribute<__FieldAttribute>()?.Kind == kind;

    [Fact]
    public void ColdStartClearsInputsOutputsAndNestedBlock()
    {
        var block = Create();
        foreach (FieldInfo field in typeof(SF_oS_MOTION_Basic_BR).GetFields())
            if (field.FieldType == typeof(bool) && Is(field, FieldType.DINPUT))
                field.SetValue(block, true);
        block.S_AxisID = 5;
        SF_oS_PROFILE_BasicStatCtrl.Drives[5] = new SF_oS_PROFILE_BasicStatCtrl.Drive { Status = 0xFF };
        // This first cycle leaves inputs, outputs and the nested block non-default, so the checks
        // after the cold start show that it clears them.
        block.__SF_oS_MOTION_Basic_BR();
        Assert.True(block.Ready && block.S_Status_SDC);

        block.__coldstart();

        // S_AxisID is the only checked field the cold start sets to something other than its type
        // default, so the loop below skips it.
        Assert.Equal(-1, block.S_AxisID);
        foreach (FieldInfo field in typeof(SF_oS_MOTION_Basic_BR).GetFields())
            if (field.Name != "S_AxisID" && (Is(field, FieldType.DINPUT) || Is(field, FieldType.DOUTPUT)))
                Assert.Equal(Activator.CreateInstance(field.FieldType), field.GetValue(block));
        foreach (FieldInfo field in typeof(SF_oS_PROFILE_BasicStatCtrl).GetFields(BindingFlags.Public | BindingFlags.Instance))
            Assert.Equal(Activator.CreateInstance(field.FieldType), field.GetValue(block.SF_oS_PROFILE_BasicStatC_1));
    }

    [Fact]
    public void CycleSendsControlBitsAndReportsDriveStatus()
    {
        var block = Create();
        // Status bits 0, 5 and 7 are set, and the asserts below expect exactly three status
        // outputs to be true.
        var drive = new SF_oS_PROFILE_BasicStatCtrl.Drive { Status = 0b1010_0001 };
        SF_oS_PROFILE_BasicStatCtrl.Drives[7] = drive;
        block.Activate = true;
        block.S_AxisID = 7;
        block.S_Control_Reset = true;
        block.S_Control_STO1 = true;

        block.__SF_oS_MOTION_Basic_BR();

        // Reset and STO1 together give bits 0 and 6, 0x41.
        Assert.Equal(0b0100_0001, drive.Control);
        Assert.Equal(1, block.SF_oS_PROFILE_BasicStatC_1.S_ProfileID);
        Assert.Equal(0, block.SF_oS_PROFILE_BasicStatC_1.S_ControlID);
        Assert.Equal(1, block.SF_oS_PROFILE_BasicStatC_1.S_StatusID);
        Assert.True(block.S_Status_NotErrFunc && block.S_Status_EncStatus && block.S_Status_SDC);
        Assert.False(block.S_Status_Operational || block.S_Status_STO || block.S_Status_SBC || block.S_Status_SS1 || block.S_Status_STO1);
        Assert.True(block.Ready);
        Assert.False(block.Error);
        // 0x8000 is the code the profile block gives when it finds the drive.
        Assert.Equal(0x8000, block.DiagCode);
    }

    [Fact]
    public void CycleWithoutAxisIDReportsError()
    {
        // No axis ID is set, so the block looks up -1, where no drive is registered. With Activate
        // set, this gives Error and 0xC001.
        var block = Create();
        block.Activate = true;

        block.__SF_oS_MOTION_Basic_BR();

        Assert.True(block.Ready && block.Error);
        Assert.Equal(0xC001, block.DiagCode);
    }
}
