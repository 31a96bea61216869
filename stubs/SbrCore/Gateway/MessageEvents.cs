/*
 * Stand-in for the government's SBR gateway (not the original): collects the findings of one
 * request and turns them into the reply's message event.
 */
using System.Collections.Generic;
using System.Linq;
using Sbr.Core.Services;

namespace Sbr.Core.Interactions
{
    public class MessageEvents
    {
        private readonly List<MessageEventItemType> _items = new List<MessageEventItemType>();

        public bool HasErrors
        {
            get { return _items.Any(i => i.MessageEventItemSeverityCode == MessageEventMaximumSeverityCodeType.Error); }
        }

        /// <summary>Adds a finding; parameters go in identifier, text pairs and fill "{identifier}" in the description.</summary>
        public void Add(MessageEventMaximumSeverityCodeType severity, string code, string description, params string[] parameters)
        {
            var list = new List<MessageEventItemParameterType>();
            for (int i = 0; i + 1 < parameters.Length; i += 2)
                list.Add(new MessageEventItemParameterType { MessageEventItemParameterIdentifier = parameters[i], MessageEventItemParameterText = parameters[i + 1] });
            _items.Add(new MessageEventItemType
            {
                MessageEventItemErrorCode = code,
                MessageEventItemSeverityCode = severity,
                MessageEventItemShortDescription = description,
                MessageEventItemDetailedDescription = description,
                Parameters = list.ToArray()
            });
        }

        public void Error(string code, string description, params string[] parameters)
        {
            Add(MessageEventMaximumSeverityCodeType.Error, code, description, parameters);
        }

        public MessageEventType ToMessageEvent()
        {
            return new MessageEventType
            {
                MessageEventMaximumSeverityCode = _items.Count == 0 ? MessageEventMaximumSeverityCodeType.Information : _items.Max(i => i.MessageEventItemSeverityCode),
                MessageEventItems = _items.ToArray()
            };
        }
    }
}
