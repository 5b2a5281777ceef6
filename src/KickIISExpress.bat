@echo off
rem Starts the local IIS Express server for the standalone mode.
"%ProgramFiles%\IIS Express\iisexpress.exe" /systray:false
