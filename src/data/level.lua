LoadSkinnedObjects("tree")
LoadSkinnedObjects("rock")
LoadSkinnedObjects("house")
LoadPlayer("player")
