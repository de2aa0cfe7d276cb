// Stand-in for the Java side of .NET for Android's managed peers: the Java object of a caller's C# class
// that implements bound interfaces is a Proxy of those interfaces, and each call on it goes to the managed
// object through the native dispatch, which the host stand-in (stubs/Mono.Android) registers. Object's
// own methods stay on the Java side.
package mono.android;

import java.lang.invoke.MethodType;
import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ManagedProxy implements InvocationHandler {
    public static Object create(String interfaceNames) throws ClassNotFoundException {
        String[] names = interfaceNames.isEmpty() ? new String[0] : interfaceNames.split(" ");
        Class<?>[] interfaces = new Class<?>[names.length];
        for (int i = 0; i < names.length; i++)
            interfaces[i] = Class.forName(names[i].replace('/', '.'));
        return Proxy.newProxyInstance(ManagedProxy.class.getClassLoader(), interfaces, new ManagedProxy());
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals": return proxy == args[0];
                case "hashCode": return System.identityHashCode(proxy);
                default: return proxy.getClass().getName() + "@" + Integer.toHexString(System.identityHashCode(proxy));
            }
        }
        String signature = MethodType.methodType(method.getReturnType(), method.getParameterTypes()).toMethodDescriptorString();
        return dispatch(proxy, method.getName() + "." + signature, args == null ? new Object[0] : args);
    }

    private static native Object dispatch(Object proxy, String member, Object[] args);
}
