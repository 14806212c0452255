using System.Collections.Generic;

/// <summary>
/// One shared free list per type: Claim hands out a released instance or a new one, Release keeps
/// an instance for reuse. Callers reset an instance before releasing it.
/// </summary>
public class Pool<T> where T : class, new()
{
    private static Pool<T> _instance;
    public static Pool<T> Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new Pool<T>();
            }
            return _instance;
        }
    }

    private readonly Stack<T> mFree = new Stack<T>();

    public T Claim()
    {
        return mFree.Count > 0 ? mFree.Pop() : new T();
    }

    public void Release(T item)
    {
        if (item != null && !mFree.Contains(item))
        {
            mFree.Push(item);
        }
    }
}
