namespace VisBuildSvr.Interop {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// BuildCompletionStatusEnum represents the statuses with which a build can end
    /// </summary>
    [Guid("A5DD3F11-FFDD-4D36-BEC8-29683D52D372")]
    public enum BuildCompletionStatusEnum {

        /// <summary>
        /// Every step of the build succeeded
        /// </summary>
        vbldBuildSucceeded = 0,

        /// <summary>
        /// At least one step of the build failed
        /// </summary>
        vbldBuildFailed = 1,
    }

    /// <summary>
    /// LogLevelEnum contains the levels at which build messages are logged
    /// </summary>
    [Guid("5E8659AA-1076-4329-AFF3-990DBCDEE496")]
    public enum LogLevelEnum {

        /// <summary>
        /// Normal messages, such as the output of a step
        /// </summary>
        vbldLogNormal = 0,
    }

    /// <summary>
    /// MacroFilterEnum contains the criteria by which macros can be filtered
    /// </summary>
    [Guid("23B12CB1-1D9F-4884-935C-46AF63A14B72")]
    public enum MacroFilterEnum {
    }

    /// <summary>
    /// MacroTypeEnum contains the kinds of macros and macro collections
    /// </summary>
    [Guid("96BCF359-D53D-49AA-A65A-1B3E35292C18")]
    public enum MacroTypeEnum {
    }

    /// <summary>
    /// ModificationTypeEnum contains a list of project modification types
    /// </summary>
    [Guid("595BBD04-A6D8-4B46-A1F0-FD9C44EBFF28")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public enum ModificationTypeEnum {

        /// <summary>
        /// macro add
        /// </summary>
        vbldModAdd = 0,

        /// <summary>
        /// macro update
        /// </summary>
        vbldModUpdate = 1,

        /// <summary>
        /// macro delete
        /// </summary>
        vbldModDelete = 2,

        /// <summary>
        /// globals loaded (occurs when added or updated)
        /// </summary>
        vbldModGlobalsLoaded = 3,

        /// <summary>
        /// PRIVATE - number of members in enum
        /// </summary>
        vbldModCount = 4,
    }

    /// <summary>
    /// OutputLocEnum contains locations to which build output can be sent
    /// </summary>
    [Guid("7C6BC17A-B815-4EC2-8700-D7675C1A6DC2")]
    public enum OutputLocEnum {

        /// <summary>
        /// No output is produced
        /// </summary>
        vbldOutputNone = 0,

        /// <summary>
        /// Output is written to standard output
        /// </summary>
        vbldOutputStdout = 1,

        /// <summary>
        /// Output is written to a user-specified file
        /// </summary>
        vbldOutputFile = 2,

        /// <summary>
        /// Private - number of members in enum
        /// </summary>
        vbldOutputCount = 3,
    }

    /// <summary>
    /// ProjectStatusSaveOptionsEnum represents ways to save project status
    /// </summary>
    [Guid("9A2FC0EB-065A-4145-AC8C-4103B0050788")]
    public enum ProjectStatusSaveOptionsEnum {

        /// <summary>
        /// Use the configuration option
        /// </summary>
        vbldSaveStatusUseDefault = 1,

        /// <summary>
        /// Save the status, regardless of other configuration options
        /// </summary>
        vbldSaveStatusInclude = -1,

        /// <summary>
        /// Don't save the status
        /// </summary>
        vbldSaveStatusExclude = 0,
    }

    /// <summary>
    /// RedirectInputEnum contains kinds of input redirection available
    /// </summary>
    [Guid("BF9179B7-7234-44F2-90D6-22E477CD865B")]
    public enum RedirectInputEnum {

        /// <summary>
        /// No input redirection
        /// </summary>
        vbldRedirInputNone = 0,

        /// <summary>
        /// Redirect input from a file
        /// </summary>
        vbldRedirInputFile = 1,

        /// <summary>
        /// Supply explicit input
        /// </summary>
        vbldRedirInputString = 2,

        /// <summary>
        /// Private - number of members in enum
        /// </summary>
        vbldRedirInputCount = 3,
    }

    /// <summary>
    /// RuleComparisonEnum indicates how a compiler constant should be tested to
    /// have the the specified value
    /// </summary>
    [Guid("C39D4673-150C-43D1-A6FA-A4C629955F31")]
    public enum RuleComparisonEnum {

        /// <summary>
        /// No rule
        /// </summary>
        vbldRuleNone = -1,

        /// <summary>
        /// Rule requires constant to be undefined in macro
        /// </summary>
        vbldRuleUndefined = 0,

        /// <summary>
        /// Rule requires constant to be defined in macro, regardless of its value
        /// </summary>
        vbldRuleDefined = 1,

        /// <summary>
        /// Rule requires constant to contain the specified value
        /// </summary>
        vbldRuleContains = 2,

        /// <summary>
        /// Rule requires constant to equal the specified value exactly
        /// </summary>
        vbldRuleEqual = 3,

        /// <summary>
        /// Rule requires constant to not equal the specified value exactly
        /// </summary>
        vbldRuleNotEqual = 4,

        /// <summary>
        /// Rule requires constant to no contain the specified value
        /// </summary>
        vbldRuleDoesNotContain = 5,

        /// <summary>
        /// Rule requires constant to equal True (e.g. requires value to be -1)
        /// </summary>
        vbldRuleTrue = 6,

        /// <summary>
        /// Rule requires constant to equal False (e.g. requires value to be 0)
        /// </summary>
        vbldRuleFalse = 7,

        /// <summary>
        /// Private - number of members in enumeration
        /// </summary>
        vbldRuleCount = 8,
    }

    /// <summary>
    /// ScriptTypeEnum represents the possible kinds of build scripts
    /// </summary>
    [Guid("819512B9-4B22-49D3-A7AA-08523D1875D2")]
    public enum ScriptTypeEnum {

        /// <summary>
        /// Find any of the below kinds of scripts
        /// </summary>
        vbldScriptAll = -1,

        /// <summary>
        /// A temporary (or unsaved) script
        /// </summary>
        vbldScriptTemporary = 0,

        /// <summary>
        /// A script belonging to this project
        /// </summary>
        vbldScriptProject = 1,

        /// <summary>
        /// A script belonging to the User (global) context in VB
        /// </summary>
        vbldScriptGlobal = 2,

        /// <summary>
        /// PRIVATE - A non-persisted script that contains hard-coded commands
        /// to interpret the contents of System Qualifier Data (SQD)
        /// </summary>
        vbldScriptSystem = 3,

        /// <summary>
        /// PRIVATE - indicates the total number of script types
        /// </summary>
        vbldScriptCount = 4,
    }

    /// <summary>
    /// StepStatusEnum represents the possible run statuses for a step in a build
    /// As a result of an action in the step
    /// </summary>
    [Guid("4D6560F7-96CF-44C6-9573-9BD1BAAF5CEC")]
    public enum StepStatusEnum {

        /// <summary>
        /// no running status (e.g. preconditions evaluated false)
        /// </summary>
        vbldStepStatNone = -1,

        /// <summary>
        /// The step succeeded in the build
        /// </summary>
        vbldStepStatSucceeded = 0,

        /// <summary>
        /// A failed step is one that did not succeed, but for which the failure
        /// may be ignored during the build
        /// E.g. a Continue on Error failed step will have status
        /// vbldStepStatFailed, but will not terminate the build
        /// vbldStepStatFailed is always NOT a terminating status
        /// </summary>
        vbldStepStatFailed = 1,

        /// <summary>
        /// An aborted step is one that has status 'vbldStepStatFailed' and which
        /// also terminates the build
        /// vbldStepStatAborted is always a terminating status
        /// </summary>
        vbldStepStatAborted = 2,

        /// <summary>
        /// Indicates that a step was skipped because of a selected continuation option
        /// after encountering an error step in a previous step during the build
        /// </summary>
        vbldStepStatSkipped = 3,

        /// <summary>
        /// Status used during a build to indicate steps which are currently being run
        /// at the time a user is inspecting the build status
        /// Also used Early during a run to indicate step conditions are being checked
        /// vbldStepStatInProgress is a pseudo-status never saved in logs
        /// </summary>
        vbldStepStatInProgress = 4,

        /// <summary>
        /// PRIVATE. This lets us identify a macro step which does not return a value
        /// (macroErrorHasOccurred not currently used)
        /// </summary>
        vbldStepStatMacroError = 5,

        /// <summary>
        /// Status used if some, but not all, of the source elements for a file update
        /// trigger caused a build.
        /// </summary>
        vbldStepStatPartial = 6,

        /// <summary>
        /// Build was User-terminated. This is a pseudo-status which causes an
        /// appropriate aborted build status to be chosen when the build is logged
        /// </summary>
        vbldStepStatTerminated = 7,

        /// <summary>
        /// enumeration count for array sizes.  Private
        /// </summary>
        vbldStepStatCount = 8,
    }

    /// <summary>
    /// StepTypeEnum indicates the possible types of steps in a build sequence
    /// </summary>
    [Guid("ABF9418B-13AD-45D6-80EF-0B9631A489FB")]
    public enum StepTypeEnum {

        /// <summary>
        /// Step in the project Main routine
        /// </summary>
        vbldStepMain = 0,

        /// <summary>
        /// Step in a project (VB6) subroutine
        /// </summary>
        vbldStepSubroutine = 1,

        /// <summary>
        /// Step is a project error step
        /// </summary>
        vbldStepFailure = 2,

        /// <summary>
        /// Step is a project global subroutine (VBCC) (Not called)
        /// </summary>
        vbldStepGlobalSubroutine = 3,

        /// <summary>
        /// Private - number of step types in the enumeration
        /// </summary>
        vbldStepCount = 4,
    }

    /// <summary>
    /// COM coclass for the server's text logger; the runtime creates it from the Guid on `new`, so
    /// the Guid must match the registered class. ClassInterfaceType.None means callers reach it
    /// only through ILogger or TextLogger.
    /// </summary>
    [
        Guid("94ADB274-7BEC-4961-B88B-3F5345A7D8C3"),
        ClassInterfaceAttribute(ClassInterfaceType.None)
    ]
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class TextLoggerClass : ILogger, TextLogger {

        /// <summary>
        /// Body lives in the COM object; InternalCall with extern routes the call through the
        /// interface vtable, so the parameter list and marshalling must match the type library
        /// exactly.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] Builder Builder, [In] [MarshalAs(UnmanagedType.Interface)] Application appobj);
        /// <summary>
        /// Releases the logger's server-side state; the object itself is still freed by the runtime
        /// callable wrapper's reference count, so Marshal.ReleaseComObject may still be needed for
        /// prompt release.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }

    /// <summary>
    /// UndefMacroTreatmentEnum represents the kinds of treatments possible when
    /// undefined macro tokens are encountered
    /// </summary>
    [Guid("4CEEDA64-5DE3-411D-BE6D-B80F5BAE66A1")]
    public enum UndefMacroTreatmentEnum {

        /// <summary>
        /// Prompt the user as needed
        /// </summary>
        vbldUndefPrompt = 0,

        /// <summary>
        /// Treat the undefined string as an empty string
        /// </summary>
        vbldUndefEmpty = 1,

        /// <summary>
        /// Raise an error if an undefined value is encountered
        /// </summary>
        vbldUndefError = 2,

        /// <summary>
        /// Leave the token in the output
        /// </summary>
        vbldUndefLeave = 3,
    }

    /// <summary>
    /// COM coclass for the XML logger, with the same shape as TextLoggerClass: creatable through
    /// FCanCreate, no class interface, and callers go through ILogger or XMLLogger.
    /// </summary>
    [
        Guid("573FA0CC-F6D2-4508-B102-6F93864FB21A"),
        ClassInterfaceAttribute(ClassInterfaceType.None)
    ]
    [ComImport()]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class XMLLoggerClass : ILogger, XMLLogger {

        /// <summary>
        /// Builder and Application are passed as COM interface pointers; a managed object handed in
        /// must be COM-visible and implement those interfaces, or marshalling fails.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Initialize([In] [MarshalAs(UnmanagedType.Interface)] Builder Builder, [In] [MarshalAs(UnmanagedType.Interface)] Application appobj);
        /// <summary>
        /// Dispose here is the COM interface member, not IDisposable, so a using statement will not
        /// call it; call it explicitly when logging ends.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern void Dispose();
    }
}
