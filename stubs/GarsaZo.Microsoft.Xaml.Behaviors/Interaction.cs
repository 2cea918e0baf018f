// Replaces the XAML behaviours package, which the registry does not serve: the attached Triggers collection of an element.
using System.Collections.Generic;
using System.Windows;

namespace GarsaZo.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        public static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("Triggers", typeof(List<EventTrigger>), typeof(Interaction));

        /// <summary>
        /// The element's triggers, created empty on first use.
        /// </summary>
        public static List<EventTrigger> GetTriggers(DependencyObject element)
        {
            if (element.GetValue(TriggersProperty) is not List<EventTrigger> triggers)
            {
                triggers = new List<EventTrigger>();
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}
