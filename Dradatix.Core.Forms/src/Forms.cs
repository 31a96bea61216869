/*
 * Builds one process-wide collection of form definitions the first time Instance is read. It uses
 * either a builder type named in app settings or the default builder, which deserialises every
 * *.form.xml file in a folder. Each form holds interactions, and each interaction pairs a request
 * message with a response message that carry type text, namespace, schema and an attachment flag.
 * Lookups by form name or by interaction name expect exactly one match.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.Remoting;
using System.Xml.Serialization;
using System.Linq;
using System.Configuration;

namespace Dradatix.Core.Forms
{
	/// <summary>
	/// Subclasses must assign formCollection in BuildFormCollection, because the property returns
	/// that field and it stays null until then.
	/// </summary>
	public abstract class FormCollectionBuilder
	{
		protected FormCollection formCollection;
		public abstract void BuildFormCollection();

		public FormCollection FormCollection { get { return formCollection; } }
	}

	public class FormCollectionSingleton
	{
		static readonly FormCollectionBuilder _instance;

		/// <summary>
		/// Runs once, before Instance is first read. Any exception from loading, casting or
		/// building the configured type falls back to the default builder. If that builder also
		/// throws, the type initializer fails and every later read of Instance throws
		/// TypeInitializationException.
		/// </summary>
		static FormCollectionSingleton()
		{
			try
			{
				string assemblyName = ConfigurationManager.AppSettings["formCollectionBuilderAssembly"];
				string typeName = ConfigurationManager.AppSettings["formCollectionBuilderType"];

				if (string.IsNullOrEmpty(assemblyName) || string.IsNullOrEmpty(typeName))
				{
					_instance = new SerialisedFormCollectionBuilder();
				}
				else
				{
					ObjectHandle formBuilderObjectHandle = Activator.CreateInstance(assemblyName, typeName);
					// The unwrapped object must derive from FormCollectionBuilder, otherwise the
					// cast throws and the catch takes over.
					_instance = (FormCollectionBuilder) formBuilderObjectHandle.Unwrap();
				}

				_instance.BuildFormCollection();
			}
			catch (Exception)
			{
				//revert to the default if we run into troubles.
				_instance = new SerialisedFormCollectionBuilder();
				_instance.BuildFormCollection();
			}
		}

		public static FormCollection Instance { get { return _instance.FormCollection; } }
	}

	public class SerialisedFormCollectionBuilder : FormCollectionBuilder
	{
		/// <summary>
		/// Each call starts from a new empty list, so building again replaces the forms instead of
		/// adding to them.
		/// </summary>
		public override void BuildFormCollection()
		{
			formCollection = new FormCollection();
			formCollection.Forms = new List<Form>();

			string formMetaDataLocation = ConfigurationManager.AppSettings["formMetadataLocation"];
			var instanceDirectory = AppDomain.CurrentDomain.BaseDirectory;

			FileInfo fileInfo;

			//try to load the directory from the locator passed in (it may be a file path, or a fully qualified directory)
			if (!string.IsNullOrEmpty(formMetaDataLocation))
			{
				fileInfo = new FileInfo(formMetaDataLocation);
				if (!fileInfo.Exists)
				{
					//maybe it is a relative path from the current directory
					formMetaDataLocation = Path.Combine(instanceDirectory, formMetaDataLocation);
				}
				else
				{
					//a file path locates its directory
					formMetaDataLocation = fileInfo.DirectoryName;
				}
			}
			else
			{
				//else default to the application and bin folder
				formMetaDataLocation = Path.Combine(instanceDirectory, "Forms");
			}

			var formDirectoryInfo = new DirectoryInfo(formMetaDataLocation);

			// Parse every file in the directory
			FileInfo[] formFileInfos = formDirectoryInfo.GetFiles("*.form.xml");

			foreach (FileInfo formFile in formFileInfos)
			{
				// A file that fails to read or deserialise is logged as a warning and skipped, so
				// the remaining files still load.
				try
				{
					// Create a new XmlSerializer
					var ser = new XmlSerializer(typeof(Form));

					Form form;

					using (TextReader tr = new StreamReader(formFile.FullName))
					using (var strm = new FileStream(formFile.FullName, FileMode.Open, FileAccess.Read))
					{
						form = (Form)ser.Deserialize(tr);
					}
					
					formCollection.Forms.Add(form);
				}
				catch (Exception ex)
				{
					Trace.TraceWarning("Error loading form [{0}]. [{1}]",formFile.Name, ex.Message);
				}
			}
		}
	}

	public class Form
	{
		public Form(Form copy)
		{
			Name = copy.Name;
			Receiver = copy.Receiver;
		}

		public Form() { }

		#region Core Schema properties

		public string Name { get; set; }
		public string Receiver { get; set; }
		public List<Interaction> Interactions { get; set; }
		#endregion

		#region Helper methods
		/// <summary>
		/// Single throws if no interaction, or more than one, has this name, and a null
		/// Interactions list throws as well.
		/// </summary>
		public string MessageRequestType(string interactionName)
		{
			return Interactions.Single(intn => intn.Name == interactionName).RequestMessage.MessageTypeText;
		}
		public string MessageResponseType(string interactionName)
		{
			return Interactions.Single(intn => intn.Name == interactionName).ResponseMessage.MessageTypeText;
		}
		#endregion

		public override string ToString()
		{
			return Name + " (" + Receiver + ")";
		}
	}

	public class Interaction
	{
		public string Name { get; set; }

		public string CoreService { get; set; }

		public Message RequestMessage { get; set; }

		public Message ResponseMessage { get; set; }

		public bool HasAttachments
		{
			// Both messages must be set, because reading a null one throws.
			get { return RequestMessage.HasAttachments || ResponseMessage.HasAttachments; }
		}

		public override string ToString()
		{
			return Name;
		}
	}

	public class Message
	{
		public string MessageTypeText { get; set; }

		public string Namespace { get; set; }

		public bool HasAttachments { get; set; }

		public string Schema { get; set; }

		public string PresentationLinkRole { get; set; }

		public string Schematron { get; set; }

		public override string ToString()
		{
			return MessageTypeText;
		}
	}

	public class FormCollection
	{
		private List<Form> _forms;

		public IList<Form> Forms
		{
			get { return _forms; }
			// The assigned value must be a List<Form>, otherwise the cast throws
			// InvalidCastException.
			set { _forms = (List<Form>) value; }
		}

        public Form GetFormByName(string formName)
		{
			// Throws InvalidOperationException when no form or several forms match. Names are
			// compared case-sensitively.
			return Forms.Single(form => form.Name == formName);
		}
	}
}
