all:
	mkdir -p bin/jre/bin bin/app/client/lib
	mcs -target:winexe -out:bin/Play_The_BeeHive.exe src/Program.cs
	cp src/Play_The_BeeHive_Debug.bat stubs/config.json bin/
	cp stubs/javaw.exe bin/jre/bin/
	cc -shared -fPIC -o bin/libuser32.so stubs/user32.c
	javac -d bin/classes stubs/rt4/client.java
	jar cf bin/app/client/lib/client.jar -C bin/classes .
	rm -r bin/classes

run: all
	cd bin && mono Play_The_BeeHive.exe

check: all
	sh tests/launcher.sh

.PHONY: all run check
