/*
 * Gives .NET code a typed view of the build server's COM options object, so callers can read and
 * change its settings and call its helper lookups through the runtime's COM interop layer. No
 * member has a managed body: each getter, setter and method is an InternalCall stub, and the
 * runtime forwards it to the COM object behind the interface. Strings cross the boundary as BSTRs,
 * and enums and ints as plain values. Both the order of the members and their DispId numbers must
 * match the COM type library, because early-bound calls go by vtable slot and late-bound calls go
 * by DispId.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace VisBuildSvr.Interop
{

	/// <summary>
	/// ComImport with this Guid lets the runtime cast a COM object to IOptions by asking it for
	/// this interface ID, so the GUID must match the native interface exactly. FDual means the
	/// object exposes both a vtable and IDispatch. With no InterfaceType attribute, the runtime
	/// treats the interface as dual, so each member's position sets its vtable slot. Inserting,
	/// removing or reordering members shifts every later slot and sends calls to the wrong native
	/// function.
	/// </summary>
	[ComImport, Guid("C3C06D52-D246-46B9-9784-B2C71C1B7923"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface IOptions
	{
		/// <summary>
		/// Parent is read-only and marshalled as an interface pointer, so the caller receives a
		/// runtime-callable wrapper typed as Application rather than a copy of the object. The
		/// DispId sits on both the property and its getter so that late-bound and early-bound
		/// callers agree.
		/// </summary>
		[DispId(0x60020000)]
		Application Parent { [DispId(0x60020000), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }
		/// <summary>
		/// Load takes its filename as an in-only BSTR. The default of "" is a C# compile-time
		/// default, so a C# caller that omits the argument passes an empty string and the COM side
		/// decides what that means.
		/// </summary>
		[DispId(0x60020001), MethodImpl(MethodImplOptions.InternalCall)]
		void Load([MarshalAs(UnmanagedType.BStr), In] string filename = "");
		/// <summary>
		/// The order of attributes inside the brackets varies between members here and has no
		/// effect; only the DispId value and the MethodImpl flag matter.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020002)]
		void Save([MarshalAs(UnmanagedType.BStr), In] string filename = "");
		/// <summary>
		/// A read-write property uses two DispId numbers. EnvVarsInSystemMacros is 0x60020003, and
		/// the next member starts at 0x60020005. Read-only properties and methods use one number,
		/// so Parent 0x60020000 is followed by Load 0x60020001. A new member needs the id the
		/// server assigns, not one worked out from this spacing.
		/// </summary>
		[DispId(0x60020003)]
		bool EnvVarsInSystemMacros { [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020003), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020005)]
		bool DelTempMacrosAfterBuild { [DispId(0x60020005), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020005)] [param: In] set; }
		[DispId(0x60020007)]
		bool CaseSensitiveBuildRuleComparisons { [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020007), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020009)]
		bool NestBuildRules { [DispId(0x60020009), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020009)] [param: In] set; }
		[DispId(0x6002000b)]
		bool NestIncludeInBuild { [DispId(0x6002000b), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002000b)] [param: In] set; }
		[DispId(0x6002000d)]
		bool ReevaluateAllBuildRules { [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002000d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// For string properties, the getter's BStr return makes the marshaller build a managed
		/// string from the returned BSTR. The setter's In BStr parameter sends a BSTR that the
		/// callee only reads.
		/// </summary>
		[DispId(0x6002000f)]
		string LogFilename { [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x6002000f), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(0x60020011)]
		bool DelLogFileOnBuild { [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020011), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020013)]
		string LogFormat { [DispId(0x60020013), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020013)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// DefaultScriptEngine is a plain BSTR on both sides, so the interface does no check on the
		/// text passed in.
		/// </summary>
		[DispId(0x60020015)]
		string DefaultScriptEngine { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020015)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60020015), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(0x60020017)]
		bool UseUSEnglishLocaleForScriptEngine { [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020017), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020019)]
		bool HidePasswordPropertyValues { [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020019), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x6002001b)]
		bool EncryptPasswordProperties { [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002001b), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x6002001d)]
		bool StripLogLinefeedChar { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002001d)] get; [DispId(0x6002001d), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x6002001f)]
		bool PersistBuildStatus { [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002001f), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020021)]
		bool LogDefaultStepProperty { [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020021), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020023)]
		bool SetProjectDirectory { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020023)] [param: In] set; }
		/// <summary>
		/// Name has only a getter, so assigning it from C# is a compile error. A late-bound
		/// property put on DispId 0x60020025 has no matching setter here.
		/// </summary>
		[DispId(0x60020025)]
		string Name { [DispId(0x60020025), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
		[DispId(0x60020026)]
		bool LogBuildRuleEval { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020026)] get; [DispId(0x60020026), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020028)]
		bool WriteBOM { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020028)] [param: In] set; }
		[DispId(0x6002002a)]
		bool DelTempMacrosOnRebuild { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002002a)] get; [DispId(0x6002002a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// The int properties marshal as 32-bit signed values. The interface does no range
		/// checking, so zero or negative values reach the COM object unchanged.
		/// </summary>
		[DispId(0x6002002c)]
		int RunProgramRedirInputChunkSize { [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002002c), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x6002002e)]
		int RunProgramOutputBufferSize { [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002002e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020030)]
		int MaxStepOutputLength { [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020030), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020032)]
		int RunProgramOutputWaitTimeout { [DispId(0x60020032), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020032)] [param: In] set; }
		[DispId(0x60020034)]
		int RunProgramInputWaitTimeout { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020034)] [param: In] set; }
		[DispId(0x60020036)]
		bool AlwaysShowGUIApps { [DispId(0x60020036), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020036)] [param: In] set; }
		/// <summary>
		/// IsModified is read-only, and its DispId 0x60020038 takes one number, so the next member
		/// follows at 0x60020039.
		/// </summary>
		[DispId(0x60020038)]
		bool IsModified { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020038)] get; }
		/// <summary>
		/// The return attribute applies to the result, which comes back as a BSTR and becomes a
		/// managed string. Both parameters are in-only BSTRs, and verb may be omitted, in which
		/// case a C# caller sends an empty string.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x60020039), MethodImpl(MethodImplOptions.InternalCall)]
		string FindAssociatedExe([MarshalAs(UnmanagedType.BStr), In] string ext, [MarshalAs(UnmanagedType.BStr), In] string verb = "");
		/// <summary>
		/// FHidden marks the function as hidden in the type library, so type-library browsers leave
		/// it out. It still keeps its vtable slot and DispId and can be called normally through
		/// this interface.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x6002003a), MethodImpl(MethodImplOptions.InternalCall)]
		string MSBuildExe();
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003b)]
		string DotNetDir();
		/// <summary>
		/// DotNetSDKBinDir is hidden like its neighbours and has one optional BSTR argument, which
		/// defaults to an empty string for C# callers that omit it.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x6002003c), MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
		string DotNetSDKBinDir([MarshalAs(UnmanagedType.BStr), In] string exe = "");
		/// <summary>
		/// RegReadHKLM32 takes two in-only BSTR arguments and returns a BSTR. The parameter named
		/// Value is capitalised differently from key, which matters only to callers that pass
		/// arguments by name.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[DispId(0x6002003d), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.InternalCall)]
		string RegReadHKLM32([MarshalAs(UnmanagedType.BStr), In] string key, [MarshalAs(UnmanagedType.BStr), In] string Value);
		/// <summary>
		/// After the hidden functions the read-write properties continue with the two-number
		/// spacing, starting at 0x6002003e.
		/// </summary>
		[DispId(0x6002003e)]
		bool ConvertOutputDoubleQuotes { [DispId(0x6002003e), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002003e)] [param: In] set; }
		[DispId(0x60020040)]
		bool EscapeSpecialCharactersInOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020040)] get; [DispId(0x60020040), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020042)]
		bool EchoChainedConsoleOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020042)] get; [DispId(0x60020042), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020044)]
		bool FailBuildWhenDoneIfStepsFailed { [DispId(0x60020044), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020044), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020046)]
		bool CallStepStartingScriptEventOnSkippedStep { [DispId(0x60020046), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020046)] [param: In] set; }
		[DispId(0x60020048)]
		bool EnableEventErrorLogging { [DispId(0x60020048), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020048)] [param: In] set; }
		[DispId(0x6002004a)]
		bool PreventDuplicateEventLog { [DispId(0x6002004a), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004a)] [param: In] set; }
		/// <summary>
		/// TextLogStepEvents is an int rather than a bool, so any 32-bit value can be stored. This
		/// layer gives no meaning to particular values.
		/// </summary>
		[DispId(0x6002004c)]
		int TextLogStepEvents { [DispId(0x6002004c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004c)] [param: In] set; }
		[DispId(0x6002004e)]
		bool TextLogSkippedSteps { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002004e)] get; [DispId(0x6002004e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// LogLevel is typed by LogLevelEnum and crosses the boundary as that enum's underlying
		/// integer. A value outside the enum's named members still passes through without error.
		/// </summary>
		[DispId(0x60020050)]
		LogLevelEnum LogLevel { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020050)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020050)] [param: In] set; }
		[DispId(0x60020052)]
		bool LogAllFailureStepOutput { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020052)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020052)] [param: In] set; }
		[DispId(0x60020054)]
		bool TextLogStepNumbering { [DispId(0x60020054), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020054), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// ScriptTypeLibraries is a single BSTR. Any structure inside the string is up to the COM
		/// side, since the interface passes it through as opaque text.
		/// </summary>
		[DispId(0x60020056)]
		string ScriptTypeLibraries { [DispId(0x60020056), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020056)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		[DispId(0x60020058)]
		int MaxMacroLengthExpand { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020058)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020058)] [param: In] set; }
		[DispId(0x6002005a)]
		int MacroExpandBuildTimeout { [DispId(0x6002005a), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005a)] [param: In] set; }
		[DispId(0x6002005c)]
		int MacroExpandTooltipTimeout { [DispId(0x6002005c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002005c)] [param: In] set; }
		[DispId(0x6002005e)]
		bool UseLogonCreateProcessAsUser { [DispId(0x6002005e), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002005e), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x60020060)]
		bool UseProfileOptionWithSyncBuildEx { [DispId(0x60020060), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020060)] [param: In] set; }
		[DispId(0x60020062)]
		bool BuildFailureStepsOnCancel { [DispId(0x60020062), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020062)] [param: In] set; }
		[DispId(0x60020064)]
		bool UseUTF8ForConsoleApps { [DispId(0x60020064), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020064)] [param: In] set; }
		[DispId(0x60020066)]
		bool CacheActions { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020066)] get; [DispId(0x60020066), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// The four logger cache settings are paired as a message count and a seconds value for
		/// each logger. They are independent ints, so setting one does not change the other in this
		/// layer.
		/// </summary>
		[DispId(0x60020068)]
		int TextLoggerCacheMessages { [DispId(0x60020068), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020068), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x6002006a)]
		int TextLoggerCacheSeconds { [DispId(0x6002006a), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x6002006a), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		[DispId(0x6002006c)]
		int XMLLoggerCacheMessages { [DispId(0x6002006c), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006c)] [param: In] set; }
		[DispId(0x6002006e)]
		int XMLLoggerCacheSeconds { [DispId(0x6002006e), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x6002006e)] [param: In] set; }
		/// <summary>
		/// UniqueEncryptionIV is a plain bool toggle here. Any effect it has on the password
		/// encryption settings happens inside the COM object, not in the managed layer.
		/// </summary>
		[DispId(0x60020070)]
		bool UniqueEncryptionIV { [DispId(0x60020070), MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60020070)] [param: In] set; }
		/// <summary>
		/// PsExecCmd is read and written as a BSTR like the other string settings, with no quoting
		/// or validation applied by the marshaller.
		/// </summary>
		[DispId(0x60020072)]
		string PsExecCmd { [DispId(0x60020072), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x60020072), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
		/// <summary>
		/// MaxDefaultPropertyLogLength is another unchecked 32-bit int, using DispId 0x60020074
		/// with the two-number spacing.
		/// </summary>
		[DispId(0x60020074)]
		int MaxDefaultPropertyLogLength { [DispId(0x60020074), MethodImpl(MethodImplOptions.InternalCall)] get; [DispId(0x60020074), MethodImpl(MethodImplOptions.InternalCall)] [param: In] set; }
		/// <summary>
		/// DevStudioNetDir is the last vtable slot and is hidden from type-library browsers. New
		/// members must go after it and match the server's layout, so that every existing slot
		/// keeps its position.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden), DispId(0x60020076), MethodImpl(MethodImplOptions.InternalCall)]
		string DevStudioNetDir();
	}


}
