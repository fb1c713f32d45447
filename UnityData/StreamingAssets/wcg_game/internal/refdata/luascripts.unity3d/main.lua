-- The game's Lua entry (LuaMainMono: require 'main', then Launch() at the start and Teardown() at the end).
function Launch()
    print("lua main: Launch")
end

function Teardown()
    print("lua main: Teardown")
end
