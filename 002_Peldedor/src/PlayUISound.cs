/*
 * On Start, asks the Lua manager to run HelperFunc.PlayUISound with this component's id.
 */
using UnityEngine;

public class PlayUISound : MonoBehaviour
{
    public int id = 0;

    private Peldedor.LuaManager_ev luaMgr;

    void Start()
    {
        luaMgr = Peldedor.GameFacade.Instance.GetManager<Peldedor.LuaManager_ev>("LuaManager");
        luaMgr.CallFunction("HelperFunc.PlayUISound", id);
    }
}
