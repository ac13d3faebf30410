bin/CaretHelper.exe: src/Program.cs bin/UIAutomationClient.dll
	mcs -out:$@ -r:bin/UIAutomationClient.dll -r:WindowsBase src/Program.cs

bin/UIAutomationClient.dll: stubs/UIAutomation.cs
	mkdir -p bin
	mcs -target:library -out:$@ -r:WindowsBase stubs/UIAutomation.cs

test: bin/CaretHelper.exe
	sh tests/run.sh

.PHONY: test
