@echo off
rem Starts the game as Play_The_BeeHive.exe does, but with java.exe in this console, so its output and errors show.
cd /d "%~dp0"
"%~dp0jre\bin\java.exe" -Xms256m -Xmx1024m -cp "%~dp0app\client\lib\*" rt4.client --config "%~dp0config.json"
pause
