/*
 * Runs one theory case for each exported Outlook interface that carries ComEventInterfaceAttribute
 * and has members, and drives every event it exposes through a StandInServer. For each event it
 * builds two Recorder handlers from the delegate type, adds both and raises the event from the
 * source interface with arguments from Argument. The first handler must see exactly those
 * arguments, and ref arguments must come back holding Changed's value. The first handler is then
 * removed and the event raised again, so only the kept handler runs. The case ends by checking the
 * connection point's sink count before and after server.Release.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Outlook;
using Stubs;
using Xunit;

namespace OutlookEvents.Tests
{
    public class EveryEventTests
    {
        /// <summary>Every X_Event interface that names a provider, as the runtime would find it.</summary>
        public static IEnumerable<object[]> EventInterfaces()
        {
            // Names, rather than Type objects, are yielded so that each case is labelled by its
            // interface. Interfaces without members are left out, since they offer nothing to
            // raise.
            return typeof(ItemEvents_10_Event).Assembly.GetExportedTypes()
                .Where(t => t.IsInterface && t.GetCustomAttribute<ComEventInterfaceAttribute>() != null && t.GetMembers().Length > 0)
                .Select(t => new object[] { t.Name });
        }

        /// <summary>Records each call of a handler and sets its ref arguments, as a handler would.</summary>
        public sealed class Recorder
        {
            public readonly List<object[]> Calls = new List<object[]>();

            public void Record(object[] args)
            {
                Calls.Add(args);
            }

            /// <summary>A handler of the given delegate type that records its arguments and sets each ref one.</summary>
            public Delegate Handler(Type delegateType)
            {
                // A by-ref parameter type yields an expression with IsByRef set and Type equal to
                // the element type, which is what Changed receives below.
                ParameterExpression[] parameters = delegateType.GetMethod("Invoke").GetParameters()
                    .Select(p => Expression.Parameter(p.ParameterType, p.Name)).ToArray();
                // The Record call comes first, so it stores the arguments as passed, before any
                // ref assignment.
                List<Expression> body = new List<Expression> {
                    Expression.Call(Expression.Constant(this), typeof(Recorder).GetMethod(nameof(Record)),
                        Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))))) };
                foreach (ParameterExpression p in parameters.Where(p => p.IsByRef))
                {
                    body.Add(Expression.Assign(p, Expression.Constant(Changed(p.Type))));
                }
                return Expression.Lambda(delegateType, Expression.Block(body), parameters).Compile();
            }
        }

        /// <summary>The value a handler leaves in a ref argument.</summary>
        static object Changed(Type type)
        {
            // Any other type throws, so an event with a ref parameter of another type fails its
            // case.
            if (type == typeof(bool)) return true;
            if (type == typeof(int)) return 99;
            if (type == typeof(string)) return "set by handler";
            throw new NotSupportedException(type.ToString());
        }

        /// <summary>A value of the parameter's type that no other argument has.</summary>
        static object Argument(Type type, int position)
        {
            if (type.IsByRef) type = type.GetElementType();
            // false differs from Changed's true, ints start at 10 and strings carry their
            // position, so each ref write can be seen and arguments differ by position.
            if (type == typeof(bool)) return false;
            if (type == typeof(int)) return position + 10;
            if (type == typeof(float)) return position + 0.5f;
            if (type == typeof(string)) return "argument " + position;
            if (type.IsEnum) return Enum.ToObject(type, position + 1);
            if (type == typeof(object)) return new object();
            // Any other type is taken to be an interface and gets a proxy whose members all throw.
            return DispatchProxy.Create(type, typeof(Nothing));
        }

        /// <summary>
        /// Every member call on these proxies throws NotSupportedException.
        /// </summary>
        public class Nothing : DispatchProxy
        {
            protected override object Invoke(MethodInfo targetMethod, object[] args)
            {
                throw new NotSupportedException();
            }
        }

        [Theory]
        [MemberData(nameof(EventInterfaces))]
        public void EveryEventReachesItsHandlersUntilRemoved(string name)
        {
            Type eventInterface = typeof(ItemEvents_10_Event).Assembly.GetType("Microsoft.Office.Interop.Outlook." + name);
            Type source = eventInterface.GetCustomAttribute<ComEventInterfaceAttribute>().SourceInterface;
            StandInServer server = new StandInServer();
            // Connect is generic, so reflection closes it over the interface type found at run
            // time.
            object provider = typeof(StandInServer).GetMethod(nameof(StandInServer.Connect)).MakeGenericMethod(eventInterface).Invoke(server, null);
            StandInConnectionPoint point = server.PointOf(source);

            // events declared as such, or as the add_/remove_ pairs the runtime calls
            List<(string Event, Type Handler, Action<Delegate> Add, Action<Delegate> Remove)> events = eventInterface.GetEvents()
                .Select(e => (e.Name, e.EventHandlerType, (Action<Delegate>)(d => e.AddEventHandler(provider, d)), (Action<Delegate>)(d => e.RemoveEventHandler(provider, d))))
                .Concat(eventInterface.GetMethods().Where(m => m.Name.StartsWith("add_") && !m.IsSpecialName).Select(m => (
                    m.Name.Substring(4), m.GetParameters()[0].ParameterType,
                    (Action<Delegate>)(d => m.Invoke(provider, new object[] { d })),
                    (Action<Delegate>)(d => eventInterface.GetMethod("remove_" + m.Name.Substring(4)).Invoke(provider, new object[] { d })))))
                .ToList();
            // The list joins declared events with add_ methods that are not special names, which
            // are plain methods rather than event accessors, and finds their remove_ partner by
            // name. At least one event must turn up.
            Assert.NotEmpty(events);

            foreach (var e in events)
            {
                // Each event needs a method of the same name on the source interface for Raise to
                // call.
                MethodInfo sinkMethod = source.GetMethod(e.Event);
                Assert.NotNull(sinkMethod);
                ParameterInfo[] parameters = sinkMethod.GetParameters();
                Recorder removed = new Recorder(), kept = new Recorder();
                Delegate removedHandler = removed.Handler(e.Handler), keptHandler = kept.Handler(e.Handler);
                e.Add(removedHandler);
                e.Add(keptHandler);

                object[] args = parameters.Select(p => Argument(p.ParameterType, p.Position)).ToArray();
                // A shallow copy taken before Raise, because Raise writes ref results into args.
                object[] passed = (object[])args.Clone();
                server.Raise(source, e.Event, args);

                Assert.Equal(new[] { passed }, removed.Calls);
                // kept runs after removed has already set the ref arguments, so only its call
                // count is checked.
                Assert.Single(kept.Calls);
                foreach (ParameterInfo p in parameters.Where(p => p.ParameterType.IsByRef))
                {
                    Assert.Equal(Changed(p.ParameterType.GetElementType()), args[p.Position]);
                }

                e.Remove(removedHandler);
                // The second raise reuses the first call's original values.
                server.Raise(source, e.Event, passed);
                Assert.Single(removed.Calls);
                Assert.Equal(2, kept.Calls.Count);
            }
            // one sink is still advised for each event's kept handler
            Assert.Equal(events.Count, point.Count);
            // releasing the object disposes the provider, which unadvises them all
            server.Release();
            Assert.Equal(0, point.Count);
        }
    }
}
