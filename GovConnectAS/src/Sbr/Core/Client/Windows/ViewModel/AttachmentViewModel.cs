using Helper.Commands;
using Sbr.Core.Services;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows;
using System.Windows.Input;

namespace Sbr.Core.Client.Windows.ViewModel
{
	/// <summary>
	/// Store the details of attachments.
	/// </summary>
	public class AttachmentViewModel : ViewModelBase
	{

		private AttachmentType _attachment;
		private AttachmentInstanceType _attachmentInstance;
		private string _displayName;
		private string _fullFilename;
		private bool _isSelected;
		private RelayCommand _viewAttachmentCommand;
		private RelayCommand _saveAttachmentCommand;

		/// <summary>
		/// Initialize a new instance of this class.
		/// </summary>
		/// <param name="fileName">The attachment filename.</param>
		/// <param name="fileContents">The attachment file contents.</param>
		public AttachmentViewModel(string fileName, byte[] fileContents)
			: this(new AttachmentType(), new AttachmentInstanceType())
		{
			if (fileName == null)
				throw new ArgumentNullException("fileName");
			if (fileContents == null)
				throw new ArgumentNullException("fileContents");

			_fullFilename = fileName;

			_attachment.MessageAttachmentFileNameText = fileName.Substring(fileName.LastIndexOf('\\') + 1);
			_displayName = _attachment.MessageAttachmentFileNameText;

			// Use the filename as the default description
			_attachment.MessageAttachmentDescriptionText = _attachment.MessageAttachmentFileNameText;

			_attachmentInstance.MessageAttachmentInstanceBinaryObject = new MessageAttachmentInstanceBinaryObjectType();
			_attachmentInstance.MessageAttachmentInstanceBinaryObject.Value = fileContents;
			_attachmentInstance.MessageAttachmentInstanceBinaryObject.contentType = Sbr.Windows.Client.Util.File.Instance.GetContentType(fileName);
		}

		/// <summary>
		/// Initialize a new instance of this class.
		/// </summary>
		/// <param name="attachment"></param>
		/// <param name="attachmentInstance"></param>
		public AttachmentViewModel(AttachmentType attachment, AttachmentInstanceType attachmentInstance)
		{
			if (attachment == null)
				throw new ArgumentNullException("attachment");
			if (attachmentInstance == null)
				throw new ArgumentNullException("attachmentInstance");

			_attachment = attachment;
			_attachmentInstance = attachmentInstance;

			_displayName = attachment.MessageAttachmentSequenceNumber + " " + attachment.MessageAttachmentDescriptionText + " (" + attachment.MessageAttachmentFileNameText + ")";
		}

		/// <summary>
		/// Get or set the filename of the attachment.
		/// </summary>
		public string FileName { get { return _attachment.MessageAttachmentFileNameText; } set { if (value == _attachment.MessageAttachmentFileNameText) return; _attachment.MessageAttachmentFileNameText = value; OnPropertyChanged("FileName"); } }

		/// <summary>
		/// Get or set the display name of the attachment.
		/// </summary>
		public override string DisplayName { get { return _displayName ?? (_attachment.MessageAttachmentSequenceNumber); } }

		/// <summary>
		/// Get or se the fullname of the file, this may or may not exist.
		/// </summary>
		public string FullFilename { get { return _fullFilename; } }

		/// <summary>
		/// Get or set the description of the attachment.
		/// </summary>
		public string Description { get { return _attachment.MessageAttachmentDescriptionText; } set { if (value == _attachment.MessageAttachmentDescriptionText) return; _attachment.MessageAttachmentDescriptionText = value; OnPropertyChanged("Description"); } }

		/// <summary>
		/// Get or set the sequence number of the attachment.
		/// </summary>
		public string SequenceNumber { get { return _attachment.MessageAttachmentSequenceNumber; } set { if (value == _attachment.MessageAttachmentSequenceNumber) return; _attachment.MessageAttachmentSequenceNumber = value; _attachmentInstance.MessageAttachmentSequenceNumber = value; OnPropertyChanged("SequenceNumber"); } }

		/// <summary>
		/// Get or set the content type of the attachment.
		/// </summary>
		public string ContentType { get { return _attachmentInstance.MessageAttachmentInstanceBinaryObject.contentType; } set { if (value == _attachmentInstance.MessageAttachmentInstanceBinaryObject.contentType) return; _attachmentInstance.MessageAttachmentInstanceBinaryObject.contentType = value; OnPropertyChanged("ContentType"); } }

		/// <summary>
		/// Get or set the contents of the file for transmission.
		/// </summary>
		public Byte[] FileContents { get { return _attachmentInstance.MessageAttachmentInstanceBinaryObject.Value; } set { if (value == _attachmentInstance.MessageAttachmentInstanceBinaryObject.Value) return; _attachmentInstance.MessageAttachmentInstanceBinaryObject.Value = value; OnPropertyChanged("FileContents"); } }

		/// <summary>
		/// Get or set whether this is selected. 
		/// </summary>
		public bool IsSelected { get { return _isSelected; } set { if (value == _isSelected) return; _isSelected = value; OnPropertyChanged("IsSelected"); } }

		/// <summary>
		/// Get the attachment type.
		/// </summary>
		public AttachmentType Attachment { get { return _attachment; } }

		/// <summary>
		/// Get the attachment type instance.
		/// </summary>
		public AttachmentInstanceType AttachmentInstance { get { return _attachmentInstance; } }

		/// <summary>
		/// Get the command to view the selected attachment.
		/// </summary>
		public ICommand ViewAttachmentCommand
		{
			get
			{
				if (_viewAttachmentCommand == null)
					_viewAttachmentCommand = new RelayCommand(
						param => ViewAttachment());
				return _viewAttachmentCommand;
			}
		}

		/// <summary>
		/// View the attachment.
		/// NOTE: This just opens up a temporary file and opens that file using Process.Start().
		/// </summary>
		public void ViewAttachment()
		{
			try
			{
				string fileExt = Path.GetExtension(FileName);
				string tempFileName = Path.GetTempPath() + Guid.NewGuid().ToString() + fileExt;
				using (BinaryWriter bw = new BinaryWriter(System.IO.File.Create(tempFileName)))
				{
					bw.Write(AttachmentInstance.MessageAttachmentInstanceBinaryObject.Value);
				}

				Process.Start(tempFileName);
			}
			catch (Exception ex)
			{
				Views.MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error viewing file", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
			}
		}

		/// <summary>
		/// Get the command to save the selected attachment.
		/// </summary>
		public ICommand SaveAttachmentCommand
		{
			get
			{
				if (_saveAttachmentCommand == null)
					_saveAttachmentCommand = new RelayCommand(
						param => SaveAttachment());
				return _saveAttachmentCommand;
			}
		}

		/// <summary>
		/// Save an attachment.
		/// </summary>
		public void SaveAttachment()
		{
			Microsoft.Win32.SaveFileDialog saveAttachmentDialog = new Microsoft.Win32.SaveFileDialog();
			saveAttachmentDialog.FileName = FileName;
			saveAttachmentDialog.DefaultExt = FileName.Substring(FileName.LastIndexOf('.') + 1);
			saveAttachmentDialog.Filter = ContentType + " (." + saveAttachmentDialog.DefaultExt + ")|*." + saveAttachmentDialog.DefaultExt;

			// Show save file dialog box
			bool? result = saveAttachmentDialog.ShowDialog();

			// Process save file dialog box results 
			if (result == true)
			{
				try
				{
					using (BinaryWriter bw = new BinaryWriter(System.IO.File.Create(saveAttachmentDialog.FileName)))
					{
						bw.Write(AttachmentInstance.MessageAttachmentInstanceBinaryObject.Value);
					}
				}
				catch (Exception ex)
				{
					Views.MessageView.Show(ex.Message, "Pelvetro SBR Client Errors: Error saving attachment", MessageBoxButton.OK, MessageBoxImage.Error, MessageBoxResult.OK);
				}
			}
		}
	}
}
