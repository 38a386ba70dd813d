namespace CSharpLogger
{
	using System;
	using System.Xml;
	using System.IO;
	using System.Runtime.InteropServices;

	using VisBuildSvr.Interop;
	//
	//	VBPLogger.CSharp class .... 
	//
	//    Create an XML log file in cumulative build log style
	//
	[ClassInterface(ClassInterfaceType.None)] 
	[ProgId("VBPLogger.CSharp")] 
	[Guid("079230A1-4A11-4e14-A748-C5950BCB09FE")] 
	public class Test :  ILogger
	{
		private Application m_app;
		private Builder m_bld;
		private XmlDocument m_doc;
		private XmlNode m_bldElem;
		private XmlNode m_stepElem;

		/// <summary>
		/// Each step gets its own step element under the current build, with its name and action
		/// written when the step starts.
		/// </summary>
		private void Builder_StepStarted(IStep step)
		{
			if (m_doc != null)
			{
				// Begin a Step log
				m_stepElem = m_bldElem.AppendChild(m_doc.CreateElement("step"));
				
				GetElement(m_stepElem, "name").InnerText = step.Name;
				GetElement(m_stepElem, "action").InnerText = step.Action;
			}
		}
		
		private void Builder_StepDone(IStep step)
		{
			if (m_doc != null)
			{
				// Complete a Step log
				GetElement(m_stepElem, "stepstatus").InnerText = step.BuildStatus.ToString();
				
				// stop appending to a step log
				m_stepElem = null;
			}
		}

		private void Builder_BuildStarting()
		{
			// clear out any XML document
			m_doc = null;
			
			// get the filename
			string filename = GetLogFilename();
			// An empty name means the LOGFILE macro is not defined; m_doc then stays null and
			// every other handler does nothing for this build.
			if (filename.Length > 0)
			{
				// Create an XML document to hold the log
				m_doc = new XmlDocument();
				
				// ... if the file exists load, else create one
				if (File.Exists(filename))
				{
					// An existing log is loaded and added to, which is why the file keeps growing
					// with one build element per build.
					m_doc.Load(filename);
				}
				else
				{
					m_doc.AppendChild(m_doc.CreateElement("log"));
				}

				// start a new build log
				m_bldElem = m_doc.DocumentElement.AppendChild(m_doc.CreateElement("build"));
				GetElement(m_bldElem, "name").InnerText = m_app.Project.Name;
			}
		}
		
		private void Builder_BuildMessage(string msg, LogLevelEnum level)
		{
			if (m_doc != null)
			{
				// Messages are appended to the output element of the step that is currently open,
				// or of the build when no step is, so text from several calls accumulates in one node.
				XmlNode outputNode = GetElement(m_stepElem ?? m_bldElem, "output");
				outputNode.InnerText = outputNode.InnerText + msg;
			}
		}

		private void Builder_BuildDone(BuildCompletionStatusEnum Status)
		{
			if (m_doc != null)
			{
				//append the build status
				GetElement(m_bldElem, "buildstatus").InnerText = Status.ToString();
					
				//save the doc
				m_doc.Save(GetLogFilename());
				
				//stop logging to this build
				m_bldElem = null;
			}
		}

		#region ILogger Members
		public void Initialize(Builder Builder, Application appobj)
		{
			// keep the builder and app objects until Dispose
			m_bld = Builder;
			m_app = appobj;

			// log each build through the builder's events
			m_bld.BuildStarting += new BuildStartingEventHandler(Builder_BuildStarting);
			m_bld.StepStarted += new StepStartedEventHandler(Builder_StepStarted);
			m_bld.BuildMessage += new BuildMessageEventHandler(Builder_BuildMessage);
			m_bld.StepDone += new StepDoneEventHandler(Builder_StepDone);
			m_bld.BuildDone += new BuildDoneEventHandler(Builder_BuildDone);
		}

		public void Dispose()
		{
			// release the app and builder objects
			Marshal.ReleaseComObject(m_bld);
			Marshal.ReleaseComObject(m_app);
		}
		#endregion
		
		private string GetLogFilename()
		{
			IMacro macro = m_app.FindMacro("LOGFILE");
			if (macro != null)
			{
				// expand any macros
				string s = m_app.ExpandMacrosAndScript(macro.Value.ToString());

				// remove any quotes
				return s.Replace("\"", "");
			}
			return "";
		}
		/// <summary>
		/// Returns the first direct child with this name, creating it when absent, so repeated
		/// calls reuse a single element.
		/// </summary>
		private XmlNode GetElement(XmlNode node, string elemName)
		{
			// find or create an element
			XmlNode child = node.SelectSingleNode(elemName);
			if (child != null)
				return child;
			else
				return node.AppendChild(node.OwnerDocument.CreateElement(elemName));
		}
	}
}
