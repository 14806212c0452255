-- The client's main script: the boot runs it once Lua has started.
HelperFunc = {}

function HelperFunc.PlayUISound(id)
    print("PlayUISound " .. tostring(id))
end

print("Main.lua: the client is running")
