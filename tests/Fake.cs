using System;
using System.Collections.Generic;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;

namespace Tests
{
    // A fake of any interface: a property or method named in the values answers its value (a
    // delegate is called with the arguments), and every other member throws.
    internal class Fake : RealProxy
    {
        private readonly IDictionary<string, object> values;

        private Fake(Type type, IDictionary<string, object> values) : base(type)
        {
            this.values = values;
        }

        public static T Of<T>(params object[] namesAndValues)
        {
            Dictionary<string, object> values = new Dictionary<string, object>();
            for (int i = 0; i < namesAndValues.Length; i += 2)
                values[(string)namesAndValues[i]] = namesAndValues[i + 1];
            return (T)new Fake(typeof(T), values).GetTransparentProxy();
        }

        public override IMessage Invoke(IMessage message)
        {
            IMethodCallMessage call = (IMethodCallMessage)message;
            string name = call.MethodName.StartsWith("get_") ? call.MethodName.Substring(4) : call.MethodName;
            object value;
            if (values.TryGetValue(name, out value))
            {
                if (value is Delegate)
                    value = ((Delegate)value).DynamicInvoke(call.Args);
                return new ReturnMessage(value, null, 0, call.LogicalCallContext, call);
            }
            return new ReturnMessage(new NotImplementedException(call.MethodName), call);
        }
    }
}
