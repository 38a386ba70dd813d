// Stands in for the build server's own objects: its application, whose macros are the process's
// environment variables, and its builder, which runs each step's command through /bin/sh.
namespace BuildServer
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Text.RegularExpressions;

	using VisBuildSvr.Interop;

	public class ServerApplication : Application
	{
		private readonly ServerProject m_project;

		public ServerApplication(string projectName)
		{
			m_project = new ServerProject(projectName);
		}

		public IProject Project
		{
			get { return m_project; }
		}

		// The environment variables are the system macros (see IOptions.EnvVarsInSystemMacros).
		public IMacro FindMacro(string Name)
		{
			string value = Environment.GetEnvironmentVariable(Name);
			return value == null ? null : new ServerMacro(value);
		}

		// Unknown macro names are left as they are.
		public string ExpandMacrosAndScript(string str)
		{
			return Regex.Replace(str, "%([^%]+)%", match =>
			{
				IMacro macro = FindMacro(match.Groups[1].Value);
				return macro == null ? match.Value : macro.Value.ToString();
			});
		}
	}

	public class ServerProject : IProject
	{
		public ServerProject(string name)
		{
			Name = name;
		}

		public string Name { get; private set; }
	}

	// Only Value is read from a macro; the other members are not served.
	public class ServerMacro : IMacro
	{
		private readonly object m_value;

		public ServerMacro(object value)
		{
			m_value = value;
		}

		public object Value
		{
			get { return m_value; }
			set { throw new NotSupportedException(); }
		}

		public IMacros Parent { get { throw new NotSupportedException(); } }
		public MacroTypeEnum Type { get { throw new NotSupportedException(); } }
		public string Name { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public void let_Value(object ret) { throw new NotSupportedException(); }
		public string Description { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public string Parameters { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public bool AddAsEnvVar { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
		public string Category { get { throw new NotSupportedException(); } set { throw new NotSupportedException(); } }
	}

	public class ServerStep : IStep
	{
		public ServerStep(string name, string action)
		{
			Name = name;
			Action = action;
		}

		public string Name { get; private set; }
		public string Action { get; private set; }
		public StepStatusEnum BuildStatus { get; set; }
	}

	public class ServerBuilder : Builder
	{
		public event BuildStartingEventHandler BuildStarting;
		public event StepStartedEventHandler StepStarted;
		public event BuildMessageEventHandler BuildMessage;
		public event StepDoneEventHandler StepDone;
		public event BuildDoneEventHandler BuildDone;

		// Each step is NAME=COMMAND; a failed step does not stop the later ones, but fails the build.
		public BuildCompletionStatusEnum Build(IEnumerable<string> steps)
		{
			BuildCompletionStatusEnum status = BuildCompletionStatusEnum.vbldBuildSucceeded;
			BuildStarting?.Invoke();
			foreach (string arg in steps)
			{
				int split = arg.IndexOf('=');
				ServerStep step = new ServerStep(arg.Substring(0, split), arg.Substring(split + 1));
				step.BuildStatus = StepStatusEnum.vbldStepStatInProgress;
				StepStarted?.Invoke(step);
				if (Run(step.Action) == 0)
				{
					step.BuildStatus = StepStatusEnum.vbldStepStatSucceeded;
				}
				else
				{
					step.BuildStatus = StepStatusEnum.vbldStepStatFailed;
					status = BuildCompletionStatusEnum.vbldBuildFailed;
				}
				StepDone?.Invoke(step);
			}
			BuildDone?.Invoke(status);
			return status;
		}

		// Raises one BuildMessage for each line that the command writes to stdout or stderr.
		private int Run(string command)
		{
			string script = "exec 2>&1\n" + command;
			ProcessStartInfo info = new ProcessStartInfo("/bin/sh", "-c '" + script.Replace("'", "'\\''") + "'");
			info.UseShellExecute = false;
			info.RedirectStandardOutput = true;
			using (Process process = Process.Start(info))
			{
				string line;
				while ((line = process.StandardOutput.ReadLine()) != null)
				{
					BuildMessage?.Invoke(line + Environment.NewLine, LogLevelEnum.vbldLogNormal);
				}
				process.WaitForExit();
				return process.ExitCode;
			}
		}
	}
}
