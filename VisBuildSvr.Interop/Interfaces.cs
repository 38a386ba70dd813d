/*
 * Declares the managed view of the build server's COM types, so that a logger or custom action can
 * read the project, macros and steps and follow the build as it runs. The server gives a logger a
 * Builder and an Application in ILogger.Initialize, and gives a custom action a Builder and the
 * current IStep in ICustomAction.BuildStep. Builder exposes only events, and each one hands the
 * handler an IStep, a message or a completion status. Application reaches the project and single
 * macros, and IMacro.Parent leads to the IMacros collection. Every member is an InternalCall stub
 * that the runtime forwards to the COM object, marshalling strings as BSTR, object values as
 * VARIANT and interface arguments as interface pointers. For these dual interfaces the declaration
 * order sets the vtable slots, so members must not be reordered, inserted or removed unless the
 * server's interface changes in the same way.
 */
namespace VisBuildSvr.Interop {
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The server's application object, handed to each logger in ILogger.Initialize. It gives the
    /// project being built and the macros that the build sees.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("E5F4959C-200D-4BAD-96D4-0AAB401FD34C")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface Application {
        
        /// <summary>
        /// Read-only and exposed only as an interface pointer that the runtime wraps, so the caller
        /// gets an IProject whose single member is its name. The DispId on the property and on its
        /// getter is the one that late-bound callers use, and it must match the server's.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IProject Project {
            // Marshalled as UnmanagedType.Interface, so the result is a runtime wrapper around the
            // server's object and not a copy of the project's data.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Looks a macro up by name and returns null, not an error, when there is no such macro.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMacro FindMacro([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// Returns str with each macro reference (%NAME%) replaced by the macro's value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string ExpandMacrosAndScript([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string str);
    }
    
    /// <summary>
    /// The server's builder, handed to each logger in ILogger.Initialize and to each custom action
    /// in ICustomAction.BuildStep. During a build it raises BuildStarting, then for each step
    /// StepStarted, any number of BuildMessage and StepDone, and BuildDone at the end; a BuildMessage
    /// may also come before or between steps. Each event has a delegate type of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("C7F18EE6-A3DB-4FB8-92A3-CB45E076EA7F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface Builder {
        
        /// <summary>
        /// Has no arguments, so a handler that needs the project or macros at the start of a build
        /// must read them through the Application it received in ILogger.Initialize.
        /// </summary>
        event BuildStartingEventHandler BuildStarting;
        
        /// <summary>
        /// Comes before the step runs, so the step's outcome is not known yet. Read BuildStatus in
        /// the matching StepDone handler and not here.
        /// </summary>
        event StepStartedEventHandler StepStarted;
        
        /// <summary>
        /// A message of the build, such as a line of a step's output with its line end.
        /// </summary>
        event BuildMessageEventHandler BuildMessage;
        
        /// <summary>
        /// Follows the BuildMessage events of the same step, so a logger can close that step's
        /// section of its output here and write the final BuildStatus.
        /// </summary>
        event StepDoneEventHandler StepDone;
        
        /// <summary>
        /// Carries the status of the whole build and not an IStep, so per-step results must have
        /// been collected in StepDone by the time this arrives.
        /// </summary>
        event BuildDoneEventHandler BuildDone;
    }
    
    /// <summary>
    /// Handler of Builder.BuildStarting, raised before the first step of a build.
    /// </summary>
    public delegate void BuildStartingEventHandler();
    
    /// <summary>
    /// Handler of Builder.StepStarted, raised when a step begins.
    /// </summary>
    public delegate void StepStartedEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep step);
    
    /// <summary>
    /// Handler of Builder.BuildMessage; msg is passed as a BSTR.
    /// </summary>
    public delegate void BuildMessageEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string msg, [System.Runtime.InteropServices.InAttribute()] LogLevelEnum level);
    
    /// <summary>
    /// Handler of Builder.StepDone, raised when a step ends, with its BuildStatus set.
    /// </summary>
    public delegate void StepDoneEventHandler([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep step);
    
    /// <summary>
    /// Handler of Builder.BuildDone, raised after the last step with the build's status.
    /// </summary>
    public delegate void BuildDoneEventHandler([System.Runtime.InteropServices.InAttribute()] BuildCompletionStatusEnum Status);
    
    /// <summary>
    /// Interface a custom action implements so that the server can run a step through code. Its
    /// flags mark it as automation-compatible and not dual, and it declares no DispIds.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2F790137-6988-4BE7-A170-C5509DB3B25E")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    public interface ICustomAction {
        
        /// <summary>
        /// The Builder argument exposes only events, so an action can subscribe to them here. Any
        /// handler it adds stays attached to the Builder after BuildStep returns unless the action
        /// removes it. The action reports its outcome through the returned StepStatusEnum, because
        /// IStep.BuildStatus has no setter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        StepStatusEnum BuildStep([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Builder Builder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStep step);
    }
    
    /// <summary>
    /// Interface a logger implements. Its Dispose is a COM method of this interface and not
    /// IDisposable.Dispose, because ILogger does not derive from IDisposable, so a using statement
    /// will not call it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible)]
    [System.Runtime.InteropServices.GuidAttribute("1979475F-33D4-4367-B5AA-6AED82D14521")]
    public interface ILogger {
        
        /// <summary>
        /// The only place where a logger receives the Builder and the Application. It must
        /// subscribe to the build events and keep appobj here if it later needs the project name or
        /// macro expansion.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Builder Builder, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Application appobj);
        
        /// <summary>
        /// The matching point to remove the handlers added in Initialize. While a handler stays
        /// attached, the Builder keeps a reference to the logger.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void Dispose();
    }
    
    /// <summary>
    /// A single macro. DefaultMemberAttribute names Value, which matches the DispId 0 on the Value
    /// accessors and on let_Value. Late-bound code that reads or assigns the macro object itself
    /// therefore reaches Value.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [Guid("44EAE2CF-368B-43EA-873D-D8B925E41C63")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Reflection.DefaultMemberAttribute("Value")]
    public interface IMacro {
        
        /// <summary>
        /// The collection that holds this macro. From it, IMacros.Parent leads on to the
        /// Application.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        IMacros Parent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only here, unlike Name, Value and the other text fields, which all have setters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        MacroTypeEnum Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            get;
        }
        
        /// <summary>
        /// Has a setter as well as a getter. The IMacros indexer, IMacros.Remove and
        /// Application.FindMacro all take a macro by this name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Typed as object and marshalled as a VARIANT (UnmanagedType.Struct) in both directions. A
        /// string, number or bool converts to the matching VARIANT type, and a value read back may
        /// come as any of these.
        /// </summary>
        object Value {
            // DispId 0 on the getter and the setter makes Value the default dispatch member, as
            // the DefaultMemberAttribute on the interface also states.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
        
        /// <summary>
        /// Automation's let-assignment of the default member, declared as its own method because a
        /// C# property has only get and set. It takes the same VARIANT as the Value setter. It must
        /// keep its place between the Value accessors and Description, or the later vtable slots
        /// shift.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialNameAttribute()]
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        void let_Value([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object ret);
        
        /// <summary>
        /// Free text kept with the macro. IMacros.Add and AddEx can set it when the macro is
        /// created through their descr argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        string Description {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        string Parameters {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
        
        /// <summary>
        /// Marshalled with the default bool conversion. IMacros.Add and AddEx take the same flag as
        /// envVar, so it can be set when the macro is created or changed here afterwards.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        bool AddAsEnvVar {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
            set;
        }
        
        /// <summary>
        /// Can also be set in bulk when macros come from IMacros.InsertXML with overrideCat and
        /// cat.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        string Category {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [param: System.Runtime.InteropServices.InAttribute()]
            [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            set;
        }
    }
    
    /// <summary>
    /// Deriving from IEnumerable lets foreach walk the macros through GetEnumerator. Each item
    /// comes back as object, so a cast to IMacro is needed.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    [System.Runtime.InteropServices.GuidAttribute("25607DAB-A757-49AC-9A8E-43B49902EADE")]
    public interface IMacros : System.Collections.IEnumerable {
        
        /// <summary>
        /// Points back to the Application, which closes the loop Application to IMacro to IMacros
        /// to Application.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        Application Parent {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only, like IMacro.Type, and of the same enum type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        MacroTypeEnum Type {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            get;
        }
        
        /// <summary>
        /// The defaults of filename and Clear are C# optional values compiled into each caller.
        /// Changing them here does not change what existing callers pass until those callers are
        /// rebuilt.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        void Load([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename = "", [System.Runtime.InteropServices.InAttribute()] bool Clear = false);
        
        /// <summary>
        /// Takes the same optional filename as Load, compiled into each call site in the same way.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743811)]
        void Save([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string filename = "");
        
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743812)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMacro Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @params = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string descr = "", [System.Runtime.InteropServices.InAttribute()] bool envVar = false);
        
        /// <summary>
        /// Same parameters in the same order as Add, plus encrypt last, so a call written for Add
        /// still lines up when it is moved to AddEx.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743813)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        IMacro AddEx([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object val, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string @params = "", [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string descr = "", [System.Runtime.InteropServices.InAttribute()] bool envVar = false, [System.Runtime.InteropServices.InAttribute()] bool encrypt = false);
        
        /// <summary>
        /// Reports its result as a bool. The caller must check that value, because nothing here
        /// raises an error for it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743814)]
        bool Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name);
        
        /// <summary>
        /// This method is separate from the Clear flag of Load, which is only a bool passed to that
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743815)]
        void Clear();
        
        /// <summary>
        /// DispId 0 makes the name indexer the default dispatch member, so late-bound code can
        /// write macros("NAME"). In C# it is used as macros["NAME"] and returns an interface
        /// pointer wrapped as IMacro.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(0)]
        IMacro this[[System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Name] {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
        
        /// <summary>
        /// Read-only, so the number of macros changes only through Add, AddEx, Remove, Clear, Load
        /// or InsertXML.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
        int Count {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743817)]
            get;
        }
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM. The custom marshaler wraps the server's
        /// IEnumVARIANT as a .NET IEnumerator. It is named by an assembly-qualified string, so that
        /// assembly has to load at the first enumeration, and an error there surfaces only at run
        /// time. FRestricted hides the method from scripting browsers but not from C#.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FRestricted)]
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers" +
            ", Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Hidden from browsers by FHidden. The returned string array comes back from the server as
        /// a COM array, and match is Optional like Add's val, so leaving it out passes
        /// Type.Missing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743819)]
        string[] Filter([System.Runtime.InteropServices.InAttribute()] MacroFilterEnum criteria, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object match);
        
        /// <summary>
        /// Read-only, so a caller cannot reset it directly.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
        bool IsModified {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743820)]
            get;
        }
        
        /// <summary>
        /// Read-only on the collection, unlike IMacro.Name, which has a setter.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743821)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Hidden like Filter. The overrideCat and cat arguments together let inserted macros take
        /// one category. Their defaults are compiled into callers in the same way as those of Load.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.InteropServices.DispIdAttribute(1610743822)]
        void InsertXML([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string xmlstr, [System.Runtime.InteropServices.InAttribute()] bool overrideCat = false, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string cat = "");
    }
    
    /// <summary>
    /// The project that the server builds.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3E92B510-9A85-4738-A014-04443DF7F9C9")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IProject {
        
        /// <summary>
        /// The project's only member here, read-only and returned as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
    }
    
    /// <summary>
    /// A step of a build, as the builder's step events and ICustomAction.BuildStep pass it.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("7DD56098-65C6-40E5-9F04-C0B871850EE0")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IStep {
        
        /// <summary>
        /// Read-only, like every member of IStep. A handler can use it to label the messages that
        /// come between StepStarted and StepDone.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
        string Name {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743808)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// Read-only text of the step's action, returned as a BSTR.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
        string Action {
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743809)]
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
            get;
        }
        
        /// <summary>
        /// The status of the step; StepDone passes the step with the status it ended with.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
        StepStatusEnum BuildStatus {
            // Read-only. A custom action reports its result through the return value of
            // ICustomAction.BuildStep and cannot set this.
            [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [System.Runtime.InteropServices.DispIdAttribute(1610743810)]
            get;
        }
    }
    
    /// <summary>
    /// Coclass interface of TextLoggerClass. It adds nothing to ILogger and carries ILogger's Guid,
    /// so a cast of the server's text logger to TextLogger asks it for ILogger.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1979475F-33D4-4367-B5AA-6AED82D14521")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(TextLoggerClass))]
    public interface TextLogger : ILogger {
    }
    
    /// <summary>
    /// Coclass interface of XMLLoggerClass, in the same way as TextLogger.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("1979475F-33D4-4367-B5AA-6AED82D14521")]
    [System.Runtime.InteropServices.CoClassAttribute(typeof(XMLLoggerClass))]
    public interface XMLLogger : ILogger {
    }
}
