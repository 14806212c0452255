// Stand-in for UnityEngine.Events (UnityEvent, UnityEvent<T0>): listener lists invoked in order.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public abstract partial class UnityEventBase
    {
        protected readonly List<Delegate> m_Calls = new List<Delegate>();

        public void RemoveAllListeners() { m_Calls.Clear(); }
    }

    public partial class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { m_Calls.Add(call); }

        public void Invoke()
        {
            foreach (UnityAction call in m_Calls.ToArray()) call();
        }
    }

    public abstract partial class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { m_Calls.Add(call); }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in m_Calls.ToArray()) call(arg0);
        }
    }
}
