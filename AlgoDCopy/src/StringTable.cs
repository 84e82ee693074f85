using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Stand-in for the program's string table; it decodes nothing. Get returns an opaque token made
/// from the id alone (the id in invariant digits). Only the ids whose call sites cannot run on a
/// token hold a functional value, the plainest one, commented by its role.
/// </summary>
internal static class StringTable {
	private static readonly Dictionary<int, string> functional = new Dictionary<int, string> {
		// Composite formats of trade lines (ReportRecord.FormatRecord, TradeLogWriter.WriteEntry),
		// the dedup key and the file name: bare placeholders, as many as every call passes.
		{ -1547561889, "{0}" }, // 1 argument: trade field (ratio, channel); also exception and message texts
		{ -1547553955, "{0}{1}" }, // 2 arguments: the stream and the error of a failed Start, shown to the user
		{ -1547560214, "{0}{1}" }, // 2 arguments: the step and the exception of a failed Reconnect, shown to the user
		{ -1547561964, "{0}{1}{2}" }, // 3 arguments: trade line tail
		{ -1547563236, "{0}{1}{2}" }, // 3 arguments: time, attempt and attempts of a failed delete in the writer's error list
		{ -1547561110, "{0}{1}{2}{3}" }, // 4 arguments: trade line part; BuildFilePath prefix, date, suffix, extension
		{ -1547564001, "{0}{1}{2}{3}" }, // 4 arguments: time, message, exception and step of a writer's error list entry
		{ -1547564098, "{0}{1}{2}{3}{4}" }, // 5 arguments: trade line head
		{ -1547564538, "{0}{1}{2}{3}{4}" }, // 5 arguments: dedup key, must differ between records
		{ -1547561851, "{0}{1}{2}{3}{4}{5}" }, // 6 arguments: trade line part
		{ -1547564055, "{0}{1}{2}{3}{4}{5}{6}" }, // 7 arguments: trade line part
		{ -1547564168, "{0}{1}{2}{3}{4}{5}{6}" }, // 7 arguments: trade line part
		{ -1547564251, "{0}{1}{2}{3}{4}{5}{6}" }, // 7 arguments: trade line part
		{ -1547566898, "{0}{1}{2}{3}{4}{5}{6}{7}" }, // 8 arguments: trade line part
		{ -1547564888, "{0}{1}{2}{3}{4}{5}{6}{7}{8}" }, // 9 arguments: trade line part
		{ -1547566919, "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}" }, // 10 arguments: trade line part
		{ -1547564070, "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}" }, // 12 arguments: trade line part
		{ -1547566867, "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}" }, // 12 arguments: trade line part
		{ -1547567054, "{0}{1}{2}{3}{4}{5}{6}{7}{8}{9}{10}{11}{12}" }, // 13 arguments: trade line tail
		// Patterns whose text is parsed back or must be valid.
		{ -1547562874, "s" }, // writer start date: written to the config on close, Convert.ToDateTime at the next start
		{ -1547561772, "s" }, // last run: written to the config, Convert.ToDateTime in AppConfig
		{ -1547551208, "yyyy-MM-dd" }, // date part of the stats times parsed back on close (ISO date, any culture)
		{ -1547559220, "T" }, // time of day shown in the stats boxes, parsed back on close after the date
		{ -1547564935, "D" }, // counts shown in the boxes, read back by ParseCount (plain digits, any culture)
		{ -1547561782, "c" }, // TimeSpan.ToString needs a valid TimeSpan pattern
		{ -1547563052, "HHmmssfff" }, // time in the name of a trade file's copy, so copies made at different times differ
		// Values converted to numbers or compared with what the config gives back.
		{ -1547562963, "1" }, // on: bool settings equal it; strLoopTrue, the thread-count 1; first session number
		{ -1547562137, "0" }, // off: strLoopFalse, the thread-count 0; "from the first record" of the 8000 request
		// Characters that a parse needs.
		{ -1547566385, " " }, // the space between date and time before Convert.ToDateTime
		{ -1547565046, "." }, // the extension separator that BuildFilePath adds and Path.GetExtension reads
		// FieldName of the connection grid's columns: the ConnectInfo property each one binds.
		{ -1547553109, "Name" }, // broker name
		{ -1547553030, "Address" }, // dealer id
		{ -1547553277, "Description" }, // name, address and time as one text (a wide column)
		{ -1547553186, "Time" }, // time of the logon or drop (a wide column)
		{ -1547552873, "Connected" } // connected flag
	};

	internal static string Get(int id) {
		string value;
		return functional.TryGetValue(id, out value) ? value : id.ToString(CultureInfo.InvariantCulture);
	}

	// SettingsForm's values and config keys: the token of the id with the same role (AppConfig
	// getter that loads the control in frmSettings_Load; cmdOk_Click saves it under the key).
	internal static string strLoopTrue => Get(-1547562963);
	internal static string strLoopFalse => Get(-1547562137);
	// Third choice of the thread-count and quantity-permission settings: a number that is neither
	// 0 nor 1, and 2 is what btnStart_Click tests for "ask the user".
	internal static string strOne => "2";
	internal static string KeyEnableCopyDelay => Get(-1547562593);
	internal static string KeyDelay => Get(-1547562614);
	internal static string KeyDelayUpto => Get(-1547562563);
	internal static string KeyEnableUserWise => Get(-1547562592);
	internal static string KeyMaxQtyUserWise => Get(-1547562541);
	internal static string KeyUpToQtyUserWise => Get(-1547562559);
	internal static string KeyQtyPermissionUserWiseType => Get(-1547562506);
	internal static string keyEnableOrgTechnical => Get(-1547562723);
	internal static string KeyTriggerToggle => Get(-1547562527);
	internal static string slmo_do_for_SLMO_Positions_only_if_present_in_Master => Get(-1547562743);
	internal static string KeyEnableOppQtyAdjustFor => Get(-1547562707);
	internal static string KeyAdjQtyToOppSide => Get(-1547562663);
	internal static string KeyAdjQtyLrgToOppSide => Get(-1547562634);
	internal static string keySettings_CopyLatchDelayInMs => Get(-1547559170);
	internal static string KeyEnableIncludeMaster => Get(-1547562654);

	// SettingsForm's messages and titles: no id shares their role, so a token from the own name.
	internal static string strSetError => nameof(strSetError);
	internal static string strSetsErr => nameof(strSetsErr);
	internal static string strErrorTitle => nameof(strErrorTitle);
	internal static string strInvDly => nameof(strInvDly);
	internal static string strInvDlyTitle => nameof(strInvDlyTitle);
	internal static string strInvQtyPerc => nameof(strInvQtyPerc);
	internal static string strInvQtyPercTitle => nameof(strInvQtyPercTitle);
	internal static string strInvQtyMutliply => nameof(strInvQtyMutliply);
	internal static string strInvQtyMutliplyTitle => nameof(strInvQtyMutliplyTitle);
	internal static string strChngOppSide => nameof(strChngOppSide);
	internal static string strChngOppSideTitle => nameof(strChngOppSideTitle);
}
