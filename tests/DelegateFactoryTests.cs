using System;
using System.Collections.Generic;
using LuaInterface;
using Xunit;

// Lua functions turned into registered delegate types by DelegateFactory.
public class DelegateFactoryTests : IDisposable
{
    readonly LuaState lua = new LuaState();

    public DelegateFactoryTests()
    {
        lua.DoString(@"
            calls = 0
            function tick() calls = calls + 1 end
            function noop() end
            function add(a, b) sum = a + b end
            function isEven(n) return n % 2 == 0 end
            function descending(a, b) return b - a end
            function nextChar(text, index, ch) return ch + 1 end
            function fail() error('boom') end
            button = {}
            function button.onClick(self, text) self.got = text end");
    }

    public void Dispose() { lua.Dispose(); }

    [Fact]
    public void EachDelegateShapeCallsItsLuaFunction()
    {
        var tick = (Action)DelegateFactory.CreateDelegate(typeof(Action), lua.GetFunction("tick"));
        tick();
        tick();
        Assert.Equal(2, Convert.ToInt32(lua["calls"]));

        var add = (Action<float, float>)DelegateFactory.CreateDelegate(typeof(Action<float, float>), lua.GetFunction("add"));
        add(1.5f, 2f);
        Assert.Equal(3.5, Convert.ToDouble(lua["sum"]));

        var isEven = (Predicate<int>)DelegateFactory.CreateDelegate(typeof(Predicate<int>), lua.GetFunction("isEven"));
        Assert.Equal(new List<int> { 4, 8 }, new List<int> { 3, 4, 7, 8 }.FindAll(isEven));

        var list = new List<int> { 2, 9, 5 };
        list.Sort((Comparison<int>)DelegateFactory.CreateDelegate(typeof(Comparison<int>), lua.GetFunction("descending")));
        Assert.Equal(new List<int> { 9, 5, 2 }, list);

        var validate = (UnityEngine.UI.InputField.OnValidateInput)DelegateFactory.CreateDelegate(
            typeof(UnityEngine.UI.InputField.OnValidateInput), lua.GetFunction("nextChar"));
        Assert.Equal('b', validate("", 0, 'a'));

        // With self: the table comes first, as a Lua method call gets it.
        LuaTable button = (LuaTable)lua["button"];
        var onClick = (Action<string>)DelegateFactory.CreateDelegate(typeof(Action<string>), lua.GetFunction("button.onClick"), button);
        onClick("pressed");
        Assert.Equal("pressed", lua["button.got"]);
    }

    [Fact]
    public void RemoveDelegateByFunctionAndByDelegate()
    {
        LuaFunction tickFn = lua.GetFunction("tick");
        var first = (Action)DelegateFactory.CreateDelegate(typeof(Action), tickFn);
        var second = (Action)DelegateFactory.CreateDelegate(typeof(Action), lua.GetFunction("noop"));
        Action both = first + second + first;

        // By function: only the first entry built on it goes, the later copy stays attached.
        var rest = (Action)DelegateFactory.RemoveDelegate(both, tickFn);
        Assert.Equal(2, rest.GetInvocationList().Length);
        rest();
        Assert.Equal(1, Convert.ToInt32(lua["calls"]));

        // By delegate: that entry goes; removing the last one leaves null.
        rest = (Action)DelegateFactory.RemoveDelegate(rest, second);
        Assert.Same(first.Target, Assert.Single(rest.GetInvocationList()).Target);
        Assert.Null(DelegateFactory.RemoveDelegate(rest, first));

        // A plain C# handler is removed without touching Lua references.
        Action plain = () => { };
        Assert.Null(DelegateFactory.RemoveDelegate(plain, plain));
    }

    [Fact]
    public void UnregisteredTypeNullFunctionAndLuaErrors()
    {
        var e = Assert.Throws<LuaException>(() => DelegateFactory.CreateDelegate(typeof(Action<double>), lua.GetFunction("tick")));
        Assert.Equal("Delegate System.Action<double> not register", e.Message);
        Assert.Throws<LuaException>(() => DelegateFactory.CreateDelegate(typeof(Func<int>), null, null));

        // No function: a do-nothing delegate of the asked type that returns the default value.
        var none = (Predicate<int>)DelegateFactory.CreateDelegate(typeof(Predicate<int>));
        Assert.False(none(2));
        Assert.False(none.Target is LuaDelegate);
        ((UnityEngine.Events.UnityAction)DelegateFactory.CreateDelegate(typeof(UnityEngine.Events.UnityAction), null))();

        // A Lua error inside the called function surfaces in C#, and the state stays usable.
        var fail = (Action)DelegateFactory.CreateDelegate(typeof(Action), lua.GetFunction("fail"));
        Assert.Contains("boom", Assert.Throws<LuaException>(() => fail()).Message);
        ((Action)DelegateFactory.CreateDelegate(typeof(Action), lua.GetFunction("tick")))();
        Assert.Equal(1, Convert.ToInt32(lua["calls"]));
    }
}
