#!/bin/bash
# Starts the panel stand-in (stubs/panel) on a pseudo-terminal, points the program's serial port
# (registry value COM) at it, and starts the program; the stand-in stops when the program ends.
# PANEL=dir keeps the stand-in's state, readings and trace there (default ./panel).
cd "$(dirname "$0")"
dotnet build src/PCconfig_MD748.csproj -nologo -v q || exit 1
PANEL=${PANEL:-$PWD/panel}
PORT=$(sh stubs/panel/start-panel.sh "$PANEL") || exit 1
csharp -e "Microsoft.Win32.Registry.CurrentUser.CreateSubKey(\"Software\\\\Weldenix\\\\pc_md780\\\\Settings\").SetValue(\"COM\", \"$PORT\");"
LD_PRELOAD=$PANEL/ptyshim.so mono src/bin/Debug/net48/PCconfig_MD748.exe
sh stubs/panel/stop-panel.sh "$PANEL"
