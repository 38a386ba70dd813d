namespace CSharpLogger.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Xml;

	using VisBuildSvr.Interop;
	using Xunit;

	//
	//	Each test runs builds through the stand-in server's start, as the README's command does, or
	//	through a builder of its own for what the stand-in never sends, with LOGFILE naming a file
	//	in a folder of its own.
	//
	public class LogTests : IDisposable
	{
		/// <summary>
		/// xUnit makes a new instance for each test, so each test gets its own random folder.
		/// </summary>
		private readonly string m_dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

		public LogTests()
		{
			Directory.CreateDirectory(m_dir);
			Environment.SetEnvironmentVariable("LOGDIR", m_dir);
			// The value holds quotes, a space and %LOGDIR%, yet LoadLog opens the plain path, so
			// the tests expect the logger to strip the quotes and expand the macro.
			Environment.SetEnvironmentVariable("LOGFILE", "\"%LOGDIR%/build log.xml\"");
		}

		public void Dispose()
		{
			// LOGDIR is left set, since the next test's constructor overwrites it.
			Environment.SetEnvironmentVariable("LOGFILE", null);
			Directory.Delete(m_dir, true);
		}

		private XmlDocument LoadLog()
		{
			XmlDocument doc = new XmlDocument();
			doc.Load(Path.Combine(m_dir, "build log.xml"));
			return doc;
		}

		[Fact]
		public void BuildIsLoggedWithEachStepAndTheBuildStatus()
		{
			// The shell's false exits non-zero, so Check fails and fails the build even though
			// Compile succeeds.
			BuildServer.Program.Main(new[] { "MyProject", "Check=false", "Compile=echo one; echo two" });

			XmlNode build = LoadLog().SelectSingleNode("/log/build");
			Assert.Equal("MyProject", build["name"].InnerText);
			XmlNodeList steps = build.SelectNodes("step");
			Assert.Equal(2, steps.Count);
			Assert.Equal("Check", steps[0]["name"].InnerText);
			Assert.Equal("false", steps[0]["action"].InnerText);
			Assert.Equal("vbldStepStatFailed", steps[0]["stepstatus"].InnerText);
			Assert.Equal("Compile", steps[1]["name"].InnerText);
			Assert.Equal("echo one; echo two", steps[1]["action"].InnerText);
			// Each stdout line reaches the logger as its own BuildMessage ending in a newline.
			Assert.Equal("one\ntwo\n", steps[1]["output"].InnerText);
			Assert.Equal("vbldStepStatSucceeded", steps[1]["stepstatus"].InnerText);
			Assert.Equal("vbldBuildFailed", build["buildstatus"].InnerText);
		}

		[Fact]
		public void MessagesOutsideAStepAreLoggedWithTheBuild()
		{
			MessageBuilder builder = new MessageBuilder();
			// Dispose is not called, since it releases with Marshal.ReleaseComObject, which throws
			// on these plain objects.
			new Test().Initialize(builder, new BuildServer.ServerApplication("MyProject"));

			builder.Build();

			XmlNode build = LoadLog().SelectSingleNode("/log/build");
			Assert.Equal("before\nafter\n", build["output"].InnerText);
			Assert.Null(build["step"]["output"]);
			Assert.Equal("vbldBuildSucceeded", build["buildstatus"].InnerText);
		}

		[Fact]
		public void EachBuildIsAppendedToTheExistingLog()
		{
			BuildServer.Program.Main(new[] { "First", "Compile=true" });
			// Both runs expand to the same file, so the second build must follow the first.
			BuildServer.Program.Main(new[] { "Second", "Compile=true" });

			XmlNodeList builds = LoadLog().SelectNodes("/log/build");
			Assert.Equal(new[] { "First", "Second" }, builds.Cast<XmlNode>().Select(build => build["name"].InnerText));
			Assert.Equal("vbldBuildSucceeded", builds[1]["buildstatus"].InnerText);
		}

		[Fact]
		public void NoLogIsWrittenWithoutTheLogfileMacro()
		{
			// FindMacro now returns null for LOGFILE.
			Environment.SetEnvironmentVariable("LOGFILE", null);

			BuildServer.Program.Main(new[] { "MyProject", "Compile=true" });

			Assert.Empty(Directory.GetFiles(m_dir));
		}

		// A builder that sends messages before and after its one step, which the stand-in's steps
		// never do.
		private class MessageBuilder : Builder
		{
			public event BuildStartingEventHandler BuildStarting;
			public event StepStartedEventHandler StepStarted;
			public event BuildMessageEventHandler BuildMessage;
			public event StepDoneEventHandler StepDone;
			public event BuildDoneEventHandler BuildDone;

			public void Build()
			{
				BuildServer.ServerStep step = new BuildServer.ServerStep("Compile", "true");
				// The events are raised without null checks, so Initialize must subscribe to all
				// five.
				BuildStarting();
				BuildMessage("before\n", LogLevelEnum.vbldLogNormal);
				StepStarted(step);
				step.BuildStatus = StepStatusEnum.vbldStepStatSucceeded;
				StepDone(step);
				BuildMessage("after\n", LogLevelEnum.vbldLogNormal);
				BuildDone(BuildCompletionStatusEnum.vbldBuildSucceeded);
			}
		}
	}
}
