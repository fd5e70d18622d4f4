/*
 * Replaces the generic BaseEditView<> with the non-generic ConcreteUserControl whenever the
 * TypeDescriptor machinery asks for a reflection type or a new instance. The provider chains to
 * the one already registered for BaseEditView<>, so every other type and request is answered as
 * before. Both overrides use the same generic-definition test, so the reflection type and the
 * created instance agree.
 */
using System;
using System.ComponentModel;

namespace ZalmeMex.Views.BaseViews
{
    internal class ConcreteClassProvider : TypeDescriptionProvider
    {
        /// <summary>
        /// The base provider is captured once, at construction, so later lookups defer to whatever
        /// was registered for BaseEditView&lt;&gt; at that moment.
        /// </summary>
        public ConcreteClassProvider() : base( TypeDescriptor.GetProvider( typeof( BaseEditView<> ) ) ) { }
        public override Type GetReflectionType( Type objectType, object instance )
        {
            // The open generic definition and closed types such as BaseEditView<X> are swapped.
            // Other types go to the base provider.
            if( objectType.IsGenericType && objectType.GetGenericTypeDefinition( ) == typeof( BaseEditView<> ) ) { return typeof( ConcreteUserControl ); }
            return base.GetReflectionType( objectType, instance );
        }
        public override object CreateInstance( IServiceProvider provider, Type objectType, Type[ ] argTypes, object[ ] args )
        {
            // Only the type is swapped; argTypes and args pass through unchanged, so
            // ConcreteUserControl must accept the same constructor arguments.
            if( objectType.IsGenericType && objectType.GetGenericTypeDefinition( ) == typeof( BaseEditView<> ) ) { objectType = typeof( ConcreteUserControl ); }
            return base.CreateInstance( provider, objectType, argTypes, args );
        }
    }
}
