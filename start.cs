#:project src/NZFlameSoul.csproj
#:property PublishAot=false
// Does the mod loader's part at the game's start: it creates the plugin.
new EvroNix.NZFlameSoul.NZFlameSoulPlugin();
