/*
 * Stand-in for the SBR core client library (not the original): the standard business document
 * message types that the program builds and reads, with only the members it uses. The header and
 * the receiving party raise PropertyChanged, since ResponseViewModel follows them for its Title.
 */
using System;
using System.ComponentModel;
using System.Xml;

namespace Sbr.Core.Services
{
    public class StandardBusinessDocumentMessageType
    {
        public StandardBusinessDocumentHeaderType StandardBusinessDocumentHeader { get; set; }
        public StandardBusinessDocumentBodyType StandardBusinessDocumentBody { get; set; }
    }

    public class NotifyingType : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void Set<T>(ref T field, T value, string name)
        {
            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
    }

    public class StandardBusinessDocumentHeaderType : NotifyingType
    {
        private string _messageTypeText;
        private PartyType _receiver;

        public string MessageTypeText { get { return _messageTypeText; } set { Set(ref _messageTypeText, value, "MessageTypeText"); } }
        public PartyType Receiver { get { return _receiver; } set { Set(ref _receiver, value, "Receiver"); } }
        public SoftwareInformationType SoftwareInformation { get; set; }
        public MessageTimestampType[] MessageTimestamps { get; set; }
        public BusinessDocumentType[] BusinessDocuments { get; set; }
        public MessageEventType MessageEvent { get; set; }
    }

    public class StandardBusinessDocumentBodyType
    {
        public BusinessDocumentInstanceType[] BusinessDocumentInstances { get; set; }
        public AttachmentInstanceType[] AttachmentInstances { get; set; }
    }

    public class PartyType : NotifyingType
    {
        private IdentificationDetailsIdentifierNameTextType _nameText;
        private string _designationText;

        public IdentificationDetailsIdentifierNameTextType IdentificationDetailsIdentifierNameText { get { return _nameText; } set { Set(ref _nameText, value, "IdentificationDetailsIdentifierNameText"); } }
        public string IdentificationDetailsIdentifierDesignationText { get { return _designationText; } set { Set(ref _designationText, value, "IdentificationDetailsIdentifierDesignationText"); } }
    }

    /// <summary>Who the receiver's designation names; the callers spell the tax office two ways.</summary>
    public enum IdentificationDetailsIdentifierNameTextType
    {
        AUSTRALIANTAXATIONOFFICE,
        Item = AUSTRALIANTAXATIONOFFICE,
        ABN
    }

    public class SoftwareInformationType
    {
        public string OrganisationNameDetailsOrganisationalNameText { get; set; }
        public string SoftwareInformationProductNameText { get; set; }
        public string SoftwareInformationProductVersionText { get; set; }
    }

    public class MessageTimestampType
    {
        public MessageTimestampGenerationSourceCodeType MessageTimestampGenerationSourceCode { get; set; }
        public DateTime MessageTimestampGenerationDatetime { get; set; }
    }

    /// <summary>Who made a timestamp; the callers spell the sender two ways.</summary>
    public enum MessageTimestampGenerationSourceCodeType
    {
        MESSAGESENDER,
        Sender = MESSAGESENDER,
        SBDHLevel,
        MESSAGERECEIVER
    }

    public class MessageEventType
    {
        public MessageEventMaximumSeverityCodeType MessageEventMaximumSeverityCode { get; set; }
        public MessageEventItemType[] MessageEventItems { get; set; }
    }

    public enum MessageEventMaximumSeverityCodeType
    {
        Information,
        Warning,
        Error
    }

    public class MessageEventItemType
    {
        public string MessageEventItemErrorCode { get; set; }
        public MessageEventMaximumSeverityCodeType MessageEventItemSeverityCode { get; set; }
        public string MessageEventItemShortDescription { get; set; }
        public string MessageEventItemDetailedDescription { get; set; }
        public MessageEventItemParameterType[] Parameters { get; set; }
    }

    public class MessageEventItemParameterType
    {
        public string MessageEventItemParameterIdentifier { get; set; }
        public string MessageEventItemParameterText { get; set; }
    }

    public class BusinessDocumentType
    {
        public string BusinessDocumentSequenceNumber { get; set; }
        public DateTime BusinessDocumentCreationDatetime { get; set; }
        public string BusinessDocumentValidationUniformResourceIdentifierText { get; set; }
        public string BusinessDocumentBusinessGeneratedIdentifierText { get; set; }
        public string BusinessDocumentGovernmentGeneratedIdentifierText { get; set; }
        public AttachmentType[] Attachments { get; set; }
    }

    public class BusinessDocumentInstanceType
    {
        public string BusinessDocumentSequenceNumber { get; set; }
        public XmlElement BusinessDocumentInstanceText { get; set; }
    }

    public class AttachmentType
    {
        public string MessageAttachmentSequenceNumber { get; set; }
        public string MessageAttachmentDescriptionText { get; set; }
        public string MessageAttachmentFileNameText { get; set; }
    }

    public class AttachmentInstanceType
    {
        public string MessageAttachmentSequenceNumber { get; set; }
        public MessageAttachmentInstanceBinaryObjectType MessageAttachmentInstanceBinaryObject { get; set; }
    }

    public class MessageAttachmentInstanceBinaryObjectType
    {
        public string contentType { get; set; }
        public byte[] Value { get; set; }
    }

    /// <summary>The gateway's proof of what it received; the program only passes it on.</summary>
    public class NonRepudiationType
    {
    }
}
