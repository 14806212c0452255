using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// A stack pool: Get pops a released element or creates one, then calls actionOnGet; Release calls
/// actionOnRelease and pushes it back. Releasing an element already in the pool logs an error and
/// leaves the pool unchanged.
/// </summary>
internal class ObjectPool<T> where T : new()
{
    private readonly Stack<T> m_Stack = new Stack<T>();
    private readonly UnityAction<T> m_ActionOnGet;
    private readonly UnityAction<T> m_ActionOnRelease;

    public ObjectPool(UnityAction<T> actionOnGet, UnityAction<T> actionOnRelease)
    {
        m_ActionOnGet = actionOnGet;
        m_ActionOnRelease = actionOnRelease;
    }

    public T Get()
    {
        T element = m_Stack.Count == 0 ? new T() : m_Stack.Pop();
        if (m_ActionOnGet != null)
            m_ActionOnGet(element);
        return element;
    }

    public void Release(T element)
    {
        foreach (T pooled in m_Stack)
        {
            if (ReferenceEquals(pooled, element))
            {
                Debug.LogError("Internal error. Trying to destroy object that is already released to pool.");
                return;
            }
        }
        if (m_ActionOnRelease != null)
            m_ActionOnRelease(element);
        m_Stack.Push(element);
    }
}

namespace UiEffect
{
    /// <summary>
    /// The UI effects' name for the same pool.
    /// </summary>
    internal class UiEffectObjectPool<T> : ObjectPool<T> where T : new()
    {
        public UiEffectObjectPool(UnityAction<T> actionOnGet, UnityAction<T> actionOnRelease)
            : base(actionOnGet, actionOnRelease)
        {
        }
    }
}
