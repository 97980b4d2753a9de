/*
 * Raises and listens for INotifyPropertyChanged events, using lambdas such as () => this.Name
 * instead of property-name strings. Notify reads the property name and the owning instance out of
 * the lambda and calls every subscribed handler with them. SubscribeToChange attaches a handler
 * that calls back with the notifying object, but only when the matching property, or all
 * properties, change.
 */
using System;
using System.ComponentModel;
using System.Linq.Expressions;
using System.Reflection;

namespace PrilaRio.Common.Extensions
{
    public static class NotificationExtensions
    {
        public static void Notify( this PropertyChangedEventHandler EventHandler, Expression<Func<object>> Property )
        {
            if( EventHandler != null )
            {
                //// Obtain the source (the object that implements INotifyPropertyChanged)
                //// Property -> Expression -> UnaryExpression(if a value type) | MemberExpression.
                //// UnaryExpression -> Operand -> MemberExpression.
                //// MemberExpression -> Expression -> ConstantExpression

                MemberExpression expression;
                // A value-type property is boxed to object, so the body arrives as a Convert
                // UnaryExpression wrapping the member access; a reference-type property gives the
                // MemberExpression directly.
                if( Property.Body is UnaryExpression )
                {
                    var expNUnary = Property.Body as UnaryExpression;
                    expression = expNUnary.Operand as MemberExpression;
                }
                else
                {
                    expression = Property.Body as MemberExpression;
                }
                // The lambda must read the property straight from a captured instance, as in () =>
                // this.Name; that instance, taken from the ConstantExpression, becomes the sender.
                var cexp = expression.Expression as ConstantExpression;
                PropertyInfo property = expression.Member as PropertyInfo;
                foreach( Delegate handler in EventHandler.GetInvocationList() )
                {
                    //// Allow exceptions from the handler to be wrapped in a TargetInvocationException
                    handler.DynamicInvoke( cexp.Value, new PropertyChangedEventArgs( property.Name ) );
                }
            }
        }

        public static void SubscribeToChange<T>( this T ObjectThatNotifies, Expression<Func<object>> Property, PropertyChangedHandler<T> Handler ) where T : INotifyPropertyChanged
        {
            ObjectThatNotifies.PropertyChanged +=
                delegate( object sender, PropertyChangedEventArgs e )
                {
                    MemberExpression expression;
                    if( Property.Body is UnaryExpression )
                    {
                        var expNUnary = Property.Body as UnaryExpression;
                        expression = expNUnary.Operand as MemberExpression;
                    }
                    else
                    {
                        expression = Property.Body as MemberExpression;
                    }
                    PropertyInfo property = expression.Member as PropertyInfo;

                    // A null or empty PropertyName signals that all properties changed, so the
                    // handler runs for it as well as for an exact name match.
                    if( string.IsNullOrEmpty( e.PropertyName ) || e.PropertyName.Equals( property.Name ) )
                    {
                        Handler.Invoke( ObjectThatNotifies );
                    }
                };
        }

        public delegate void PropertyChangedHandler<TSender>( TSender sender );
    }
}
