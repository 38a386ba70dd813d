// Stands in for the build server, a Windows COM program that can't be had here. It does the host's
// part of starting a logger and no more: it creates CSharpLogger.Test, hands Initialize COM
// references to its own builder and application, runs one build, calls Dispose and prints the
// build's completion status.
namespace BuildServer
{
	using System;
	using System.Linq;
	using System.Runtime.InteropServices;

	using VisBuildSvr.Interop;

	public static class Program
	{
		// BuildServer.exe PROJECT [NAME=COMMAND ...]
		public static void Main(string[] args)
		{
			ServerBuilder builder = new ServerBuilder();
			ILogger logger = new CSharpLogger.Test();
			logger.Initialize(ComReference<Builder>(builder), ComReference<Application>(new ServerApplication(args[0])));
			BuildCompletionStatusEnum status = builder.Build(args.Skip(1));
			logger.Dispose();
			Console.WriteLine(status);
		}

		// The server hands its loggers COM references, which Test.Dispose releases with
		// Marshal.ReleaseComObject; a plain managed object would make that throw.
		private static T ComReference<T>(object obj)
		{
			IntPtr unknown = Marshal.GetIUnknownForObject(obj);
			try
			{
				return (T)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComObject));
			}
			finally
			{
				Marshal.Release(unknown);
			}
		}

		[ComImport]
		[Guid("BC412098-B1EB-4B63-BFB8-3C582FF25939")]
		private class ComObject
		{
		}
	}
}
