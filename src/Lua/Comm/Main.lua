function Main()
	print("Main: the game's script state is running")
end

function OnLevelWasLoaded(sceneName)
	print("OnLevelWasLoaded: " .. sceneName)
end
