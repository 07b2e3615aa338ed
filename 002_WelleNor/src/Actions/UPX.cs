using System;
using System.Xml;
using WelleNor.ActionSettingsUI2;

namespace WelleNor.Actions
{
	/// <summary>
	/// Compresses an executable with the UPX packer (the program set as ExecutablePath):
	/// "level [method] [verbosity] --compress-icons=N [-o output] file".
	/// </summary>
	public sealed class UPX : RunExternalProgramAction
	{
		internal string fileName;
		internal string outputFile;
		internal UPXCompressionLevel compressionLevel = UPXCompressionLevel.Level7;
		internal UPXMethod method = UPXMethod.Normal;
		internal UPXVerbosity verbosity = UPXVerbosity.Normal;
		internal UPXIconCompressionMode iconCompression = UPXIconCompressionMode.AllIconsNotFromFirstDirectory;

		public UPX()
		{
		}

		/// <summary>
		/// The executable to compress.
		/// </summary>
		public string File
		{
			get { return fileName; }
			set { fileName = value; }
		}

		/// <summary>
		/// Where the compressed file goes; empty to compress the file in place.
		/// </summary>
		public string OutputFile
		{
			get { return outputFile; }
			set { outputFile = value; }
		}

		public UPXCompressionLevel CompressionLevel
		{
			get { return compressionLevel; }
			set { compressionLevel = value; }
		}

		public UPXMethod Method
		{
			get { return method; }
			set { method = value; }
		}

		public UPXVerbosity Verbosity
		{
			get { return verbosity; }
			set { verbosity = value; }
		}

		/// <summary>
		/// Which icons are compressed; the value is UPX's --compress-icons number (0 to 3).
		/// </summary>
		public UPXIconCompressionMode IconCompression
		{
			get { return iconCompression; }
			set { iconCompression = value; }
		}

		internal override string GetDisplayName()
		{
			return "UPX";
		}

		internal override string GetDescription()
		{
			return String.Format("{0} {1}", GetDisplayName(), fileName);
		}

		internal override void Prepare()
		{
			if (CommonHelpers.IsNullOrEmpty(fileName))
			{
				throw new Exception("No file to compress is set.");
			}

			ExpandValue(CommonHelpers.GetDescription(compressionLevel));
			string methodOption = CommonHelpers.GetDescription(method);
			AppendLog(methodOption, methodOption.Length > 0);
			string verbosityOption = CommonHelpers.GetDescription(verbosity);
			AppendLog(verbosityOption, verbosityOption.Length > 0);
			ExpandValue("--compress-icons=" + (int)iconCompression);
			AppendExpanded("-o", outputFile);
			ExpandValue(fileName);

			base.Prepare();
		}

		internal override void SaveToXml(XmlNode node)
		{
			base.SaveToXml(node);
			CommonHelpers.SetAttribute(node, fileName, "File");
			CommonHelpers.SetAttribute(node, outputFile, "OutputFile");
			CommonHelpers.SetAttribute<UPXCompressionLevel>(node, compressionLevel, "CompressionLevel");
			CommonHelpers.SetAttribute<UPXMethod>(node, method, "Method");
			CommonHelpers.SetAttribute<UPXVerbosity>(node, verbosity, "Verbosity");
			CommonHelpers.SetAttribute<UPXIconCompressionMode>(node, iconCompression, "IconCompression");
		}

		internal override void LoadFromXml(XmlNode node)
		{
			base.LoadFromXml(node);
			fileName = CommonHelpers.GetAttribute(node, fileName, "File");
			outputFile = CommonHelpers.GetAttribute(node, outputFile, "OutputFile");
			compressionLevel = CommonHelpers.GetAttribute<UPXCompressionLevel>(node, compressionLevel, "CompressionLevel");
			method = CommonHelpers.GetAttribute<UPXMethod>(node, method, "Method");
			verbosity = CommonHelpers.GetAttribute<UPXVerbosity>(node, verbosity, "Verbosity");
			iconCompression = CommonHelpers.GetAttribute<UPXIconCompressionMode>(node, iconCompression, "IconCompression");
		}

		internal override void CopyFrom(Action action)
		{
			base.CopyFrom(action);
			UPX other = action as UPX;
			fileName = other.fileName;
			outputFile = other.outputFile;
			compressionLevel = other.compressionLevel;
			method = other.method;
			verbosity = other.verbosity;
			iconCompression = other.iconCompression;
		}
	}
}
