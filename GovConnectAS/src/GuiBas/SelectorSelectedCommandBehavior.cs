/*
 * Hooks a Selector's SelectionChanged event and, on each change, passes the currently selected
 * item (null when selection is cleared) as parameter and executes the bound command.
 */
using Helper.Commands;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;

namespace GuiBas
{
    public class SelectorSelectedCommandBehavior:CommandBehaviorBase<Selector>
    {
        public SelectorSelectedCommandBehavior(Selector selectableObject)
            : base (selectableObject)
        {
            selectableObject.SelectionChanged += OnSelectionChanged;
        }

        private void OnSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CommandParameter = TargetObject.SelectedItem;
            ExecuteCommand();
        }
    }
}
