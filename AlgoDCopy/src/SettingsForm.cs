/*
 * Loads stored settings into the form's controls when it opens, lets section checkboxes and radio
 * buttons enable the inputs they govern, and on Save checks the enabled numeric fields before
 * writing every setting back through GenericFunctions.UpdateExeConfig. Two option groups pass
 * through paired Set/Get helpers that map a stored value onto radio buttons and back again. A
 * successful save sets DialogResult to OK. A failed check shows a message and writes nothing.
 */
using System;
using System.Windows.Forms;
using TelbeVex;

public sealed partial class SettingsForm : Form
{
    public SettingsForm()
    {
        InitializeComponent();
        // The shadow component is created inside InitializeComponent, so this call must come after
        // it.
        Guna2ShadowForm1.SetShadowForm(this);
    }

    /// <summary>
    /// Setting a checkbox here raises its CheckedChanged handler when the value differs from the
    /// designer default, so sections that start disabled become enabled to match stored settings.
    /// If reading fails, the error is shown and the form still opens with whatever was filled
    /// before the failure.
    /// </summary>
    private void frmSettings_Load(object sender, EventArgs e)
    {
        try
        {
            chkDelayCopy.Checked = AppConfig.IsEncryptionEnabled();
            txtDelayMins.Text = AppConfig.GetTimeoutSeconds().ToString();
            txtDelayUpto.Text = AppConfig.GetBatchSize().ToString();
            chkEnableUserWise.Checked = AppConfig.IsCacheEnabled();
            txtUpToQtyUserWise.Text = AppConfig.GetPollIntervalMs().ToString();
            txtMaxQtyUserWise.Text = AppConfig.GetMaxRetries().ToString();
            // The number is turned into text so SetQtyPermissionUserWise can compare it against
            // the StringTable values.
            SetQtyPermissionUserWise(AppConfig.GetMaxConnections().ToString());
            chkTechOrg.Checked = AppConfig.IsHeartbeatEnabled();
            SetTriggerToggle(AppConfig.GetThreadCount());
            chkSLMOPositionsOnly.Checked = AppConfig.IsNotificationEnabled();
            chkMasterModiInChild.Checked = AppConfig.IsSandboxMode();
            // The opposite-side boxes are filled whatever the option, so saving keeps their values.
            chkChngOppSide.Checked = AppConfig.IsFilterEnabled();
            txtAddDelQtyToOpp.Text = AppConfig.GetRefreshSeconds().ToString();
            txtAddLargeQtyToOpp.Text = AppConfig.GetWindowSize().ToString();
            txtCopyLatchDelay.Text = AppConfig.GetSchedulerIntervalMinutes().ToString();
        }
        catch (Exception ex)
        {
            ErrorLogger.ShowMessage(ex, StringTable.strSetError, StringTable.strErrorTitle, -1, true);
        }
    }

    /// <summary>
    /// Maps a stored number onto the trigger radio buttons: 0 selects FTB, 1 selects the IIS
    /// button, and any other value, such as 2 or -1, falls back to the exit-to-entry button.
    /// </summary>
    private void SetTriggerToggle(int setting)
    {
        if (setting == 0)
        {
            rdoTriggerFTB.Checked = true;
            return;
        }
        if (setting == 1)
        {
            rdoTriggerInitial.Checked = true;
            return;
        }
        rdoTriggerTB.Checked = true;
    }

    /// <summary>
    /// Checks the IIS button first and then FTB. When neither is checked, the exit-to-entry choice
    /// yields strOne.
    /// </summary>
    private string GetTriggerToggle()
    {
        if (rdoTriggerInitial.Checked)
        {
            return StringTable.strLoopTrue;
        }
        else if (rdoTriggerFTB.Checked)
        {
            return StringTable.strLoopFalse;
        }
        return StringTable.strOne;
    }

    private void cmdOk_Click(object sender, EventArgs e)
    {
        // Checks run in order and stop at the first failure, showing one message and saving
        // nothing. A section's numbers are checked only while its checkbox is ticked, so a
        // disabled section's text is saved without checking.
        if (chkDelayCopy.Checked == true && (!GenericFunctions.IsNumeric(txtDelayMins.Text, false) || !GenericFunctions.IsNumeric(txtDelayUpto.Text, false)))
        {
            MessageBox.Show(StringTable.strInvDly, StringTable.strInvDlyTitle, MessageBoxButtons.OK);
        }
        else if (chkEnableUserWise.Checked == true && rdoPercentage.Checked == true && !GenericFunctions.IsNumeric(txtUpToQtyUserWise.Text, false))
        {
            // In percentage mode only the up-to box must be numeric, and the next branch checks
            // the max box in multiply mode. This matches QtyRDOs, which leaves just one of the two
            // boxes editable.
            MessageBox.Show(StringTable.strInvQtyPerc, StringTable.strInvQtyPercTitle, MessageBoxButtons.OK);
        }
        else if (chkEnableUserWise.Checked == true && rdoMultipliesByUF.Checked == true && !GenericFunctions.IsNumeric(txtMaxQtyUserWise.Text, false))
        {
            MessageBox.Show(StringTable.strInvQtyMutliply, StringTable.strInvQtyMutliplyTitle, MessageBoxButtons.OK);
        }
        else if (chkChngOppSide.Checked && (!GenericFunctions.IsNumeric(txtAddDelQtyToOpp.Text, false) || !GenericFunctions.IsNumeric(txtAddLargeQtyToOpp.Text, false)))
        {
            MessageBox.Show(StringTable.strChngOppSide, StringTable.strChngOppSideTitle, MessageBoxButtons.OK);
        }
        else
        {
            try
            {
                // Booleans are stored as strLoopTrue or strLoopFalse, while text boxes are written
                // exactly as typed.
                GenericFunctions.UpdateExeConfig(StringTable.KeyEnableCopyDelay, chkDelayCopy.Checked
                    ? StringTable.strLoopTrue : StringTable.strLoopFalse);
                GenericFunctions.UpdateExeConfig(StringTable.KeyDelay, txtDelayMins.Text);
                GenericFunctions.UpdateExeConfig(StringTable.KeyDelayUpto, txtDelayUpto.Text);
                GenericFunctions.UpdateExeConfig(StringTable.KeyEnableUserWise, chkEnableUserWise.Checked
                    ? StringTable.strLoopTrue : StringTable.strLoopFalse);
                GenericFunctions.UpdateExeConfig(StringTable.KeyMaxQtyUserWise, txtMaxQtyUserWise.Text);
                GenericFunctions.UpdateExeConfig(StringTable.KeyUpToQtyUserWise, txtUpToQtyUserWise.Text);
                GenericFunctions.UpdateExeConfig(StringTable.KeyQtyPermissionUserWiseType, GetQtyPermissionUserWise());
                GenericFunctions.UpdateExeConfig(StringTable.keyEnableOrgTechnical, chkTechOrg.Checked
                    ? StringTable.strLoopTrue : StringTable.strLoopFalse);
                GenericFunctions.UpdateExeConfig(StringTable.KeyTriggerToggle, GetTriggerToggle());
                GenericFunctions.UpdateExeConfig(StringTable.slmo_do_for_SLMO_Positions_only_if_present_in_Master,
                    chkSLMOPositionsOnly.Checked
                    ? StringTable.strLoopTrue : StringTable.strLoopFalse);
                GenericFunctions.UpdateExeConfig(StringTable.KeyEnableOppQtyAdjustFor, chkChngOppSide.Checked
                    ? StringTable.strLoopTrue : StringTable.strLoopFalse);
                GenericFunctions.UpdateExeConfig(StringTable.KeyAdjQtyToOppSide, txtAddDelQtyToOpp.Text);
                GenericFunctions.UpdateExeConfig(StringTable.KeyAdjQtyLrgToOppSide, txtAddLargeQtyToOpp.Text);
                GenericFunctions.UpdateExeConfig(StringTable.keySettings_CopyLatchDelayInMs, txtCopyLatchDelay.Text);
                GenericFunctions.UpdateExeConfig(StringTable.KeyEnableIncludeMaster, chkMasterModiInChild.Checked
                    ? StringTable.strLoopTrue : StringTable.strLoopFalse);

                // Setting DialogResult closes a form shown with ShowDialog and reports OK to the
                // caller. It is reached only if every write returned without throwing.
                DialogResult = DialogResult.OK;
            }
            catch (Exception EE)
            {
                // After a failed write, DialogResult stays unset and the form remains open.
                ErrorLogger.ShowMessage(EE, StringTable.strSetsErr, StringTable.strErrorTitle, -1, true);
            }
        }
    }

    /// <summary>
    /// strLoopTrue selects maximum, strLoopFalse selects first quantity, and any other text selects
    /// minimum. GetQtyPermissionUserWise maps these buttons back the same way.
    /// </summary>
    private void SetQtyPermissionUserWise(string setting)
    {
        if (setting == StringTable.strLoopTrue)
        {
            rdoMaxQty.Checked = true;
        }
        else if (setting == StringTable.strLoopFalse)
        {
            rdoFirstQty.Checked = true;
        }
        else
        {
            rdoMinQty.Checked = true;
        }
    }

    private string GetQtyPermissionUserWise()
    {
        if (rdoMaxQty.Checked)
        {
            return StringTable.strLoopTrue;
        }
        else if (rdoFirstQty.Checked)
        {
            return StringTable.strLoopFalse;
        }
        return StringTable.strOne;
    }

    /// <summary>
    /// Enabling or disabling the whole panel carries over to every input inside it.
    /// </summary>
    private void chkDelayCopy_CheckedChanged(object sender, EventArgs e)
    {
        gpDly.Enabled = chkDelayCopy.Checked;
    }

    private void chkEnableUserWise_CheckedChanged(object sender, EventArgs e)
    {
        gpQCopy.Enabled = chkEnableUserWise.Checked;
    }

    /// <summary>
    /// Both quantity radio buttons share this handler. The max box is editable in multiply mode and
    /// the up-to box in percentage mode, never both at once.
    /// </summary>
    private void QtyRDOs(object sender, EventArgs e)
    {
        txtMaxQtyUserWise.Enabled = rdoMultipliesByUF.Checked;
        txtUpToQtyUserWise.Enabled = !txtMaxQtyUserWise.Enabled;
    }

    private void chkChngOppSide_CheckedChanged(object sender, EventArgs e)
    {
        gpChngOppSide.Enabled = chkChngOppSide.Checked;
    }
}
