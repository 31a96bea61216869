using Dradatix.Core.Forms;
using System;

namespace Sbr.Core.Client.Windows.ViewModel
{
	/// <summary>
	/// Store details of an interaction including its selection status.
	/// </summary>
	public class InteractionViewModel : ViewModelBase
	{

		private bool _isSelected;
		private Interaction _interaction;

		/// <summary>
		/// Initialize a new instance of this class.
		/// </summary>
		/// <param name="interaction">The interaction.</param>
		public InteractionViewModel(Interaction interaction)
		{
			if (interaction == null)
				throw new ArgumentNullException("interaction");

			_interaction = interaction;
		}

		/// <summary>
		/// Get the display name for this interaction (which is the name).
		/// </summary>
		public override string DisplayName
		{
			get	{ return _interaction.Name; }
		}

		/// <summary>
		/// Get the service for this interaction.
		/// </summary>
		public Sbr.Core.Services.Requester.ServiceType CoreService
		{
			get 
			{
				return (Sbr.Core.Services.Requester.ServiceType)Enum.Parse(typeof(Sbr.Core.Services.Requester.ServiceType), _interaction.CoreService, true);
			}
		}

		/// <summary>
		/// Get or set whether this interaction is selected.
		/// </summary>
		public bool IsSelected 
		{ 
			get { return _isSelected; }
			set
			{
				if (_isSelected == value)
					return;
				_isSelected = value;
				OnPropertyChanged("IsSelected");
			}
		}

		/// <summary>
		/// Get the interaction.
		/// </summary>
		public Interaction Interaction
		{
			get { return _interaction; }
		}
	}
}
