/*
 * The join between a view and its factory: a view names its IFactory type in XAML,
 * Helper.Factory.ViewModelFactory.Factory="{x:Type f:SomeFactory}", and when the view is built the
 * factory is created and the view's DataContext becomes factory.CreateViewModel(view).
 */
using System;
using System.Windows;

namespace Helper.Factory
{
    public static class ViewModelFactory
    {
        public static readonly DependencyProperty FactoryProperty =
            DependencyProperty.RegisterAttached("Factory", typeof(Type), typeof(ViewModelFactory),
                new PropertyMetadata(null, OnFactoryChanged));

        public static Type GetFactory(DependencyObject d)
        {
            return (Type)d.GetValue(FactoryProperty);
        }

        public static void SetFactory(DependencyObject d, Type value)
        {
            d.SetValue(FactoryProperty, value);
        }

        private static void OnFactoryChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = d as FrameworkElement;
            var type = e.NewValue as Type;
            if (element == null || type == null) return;
            var factory = (IFactory)Activator.CreateInstance(type, true);
            element.DataContext = factory.CreateViewModel(element);
        }
    }
}
