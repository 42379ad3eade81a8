using System;
using System.Windows;
using System.Windows.Input;

namespace GALDEVIOInternal
{
    /// <summary>
    /// Makes attached properties that run an ICommand when a routed event is raised on the element
    /// they are set on; the event's arguments are the command parameter.
    /// </summary>
    public static class EventBehaviorFactory
    {
        public static DependencyProperty CreateCommandExecutionEventBehaviour(RoutedEvent routedEvent, string propertyName, Type ownerType)
        {
            CommandInvoker invoker = new CommandInvoker();
            // The handler must have the event's own delegate type (for example
            // TextChangedEventHandler), so it is made from the invoker's method.
            Delegate handler = Delegate.CreateDelegate(routedEvent.HandlerType, invoker, typeof(CommandInvoker).GetMethod("OnEvent"));

            invoker.Property = DependencyProperty.RegisterAttached(propertyName, typeof(ICommand), ownerType,
                new PropertyMetadata(null, (d, args) =>
                {
                    UIElement element = d as UIElement;
                    if (element == null)
                    {
                        return;
                    }

                    // Hooked once while a command is set, unhooked when it is cleared.
                    if (args.OldValue != null)
                    {
                        element.RemoveHandler(routedEvent, handler);
                    }
                    if (args.NewValue != null)
                    {
                        element.AddHandler(routedEvent, handler);
                    }
                }));

            return invoker.Property;
        }

        private class CommandInvoker
        {
            public DependencyProperty Property;

            public void OnEvent(object sender, RoutedEventArgs e)
            {
                ICommand command = ((DependencyObject)sender).GetValue(Property) as ICommand;
                if (command != null && command.CanExecute(e))
                {
                    command.Execute(e);
                }
            }
        }
    }
}
