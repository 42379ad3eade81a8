/*
 * Four commands move CriteriaFieldDefinition items between a view model's AvailableFields and
 * ComparedFields, either the selected items or all of them, in either direction. Each Execute adds
 * an item to the target collection before removing it from the source, and CanExecute always
 * returns true.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using System.Collections.ObjectModel;
using GALDEVIOCommon;


namespace GALDEVIO.Tools.ViewModel
{
    public class AddFieldCommand : ICommand
    {
        private ComparisonFieldSetupViewModel vm;
        public AddFieldCommand(ComparisonFieldSetupViewModel vm)
        {
            this.vm = vm;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (vm.AvailableFieldsSelected.Count > 0)
            {
                // The loop walks a snapshot of the selection, so the Add and Remove calls change
                // the view model's collections and not the sequence being enumerated.
                foreach (CriteriaFieldDefinition c in new ObservableCollection<CriteriaFieldDefinition>(vm.AvailableFieldsSelected))
                {
                    vm.ComparedFields.Add(c);
                    vm.AvailableFields.Remove(c);
                }
            }
        }
    }

    public class AddAllFieldsCommand : ICommand
    {
        private ComparisonFieldSetupViewModel vm;
        public AddAllFieldsCommand(ComparisonFieldSetupViewModel vm)
        {
            this.vm = vm;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // The copy is needed because the loop removes each item from AvailableFields, the same
            // collection it would otherwise be enumerating.
            foreach (CriteriaFieldDefinition c in new ObservableCollection<CriteriaFieldDefinition>(vm.AvailableFields))
            {
                vm.ComparedFields.Add(c);
                vm.AvailableFields.Remove(c);
            }
        }
    }

    public class RemoveFieldCommand : ICommand
    {
        private ComparisonFieldSetupViewModel vm;
        public RemoveFieldCommand(ComparisonFieldSetupViewModel vm)
        {
            this.vm = vm;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            if (vm.ComparedFieldsSelected.Count > 0)
            {
                // As in AddFieldCommand, a snapshot of the selection is walked while the items
                // move back to AvailableFields.
                foreach (CriteriaFieldDefinition c in new ObservableCollection<CriteriaFieldDefinition>(vm.ComparedFieldsSelected))
                {
                    vm.AvailableFields.Add(c);
                    vm.ComparedFields.Remove(c);
                }
            }
        }
    }

    public class RemoveAllFieldsCommand : ICommand
    {
        private ComparisonFieldSetupViewModel vm;
        public RemoveAllFieldsCommand(ComparisonFieldSetupViewModel vm)
        {
            this.vm = vm;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public event EventHandler CanExecuteChanged;

        public void Execute(object parameter)
        {
            // Walks a copy of ComparedFields, which the loop empties item by item; afterwards
            // every item has moved to the end of AvailableFields.
            foreach (CriteriaFieldDefinition c in new ObservableCollection<CriteriaFieldDefinition>(vm.ComparedFields))
            {
                vm.AvailableFields.Add(c);
                vm.ComparedFields.Remove(c);
            }
        }
    }
}
