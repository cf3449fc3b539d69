CONFIG ?= Debug
NUGET_PACKAGES ?= $(HOME)/.nuget/packages
XUNIT = $(NUGET_PACKAGES)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
EXE = bin/$(CONFIG)/net48/Enterprise.exe
TESTDLL = tests/bin/$(CONFIG)/net48/Enterprise.Tests.dll

.PHONY: build test run clean

build:
	dotnet build Enterprise.csproj -c $(CONFIG) -nologo -v q
	dotnet build tests/Enterprise.Tests.csproj -c $(CONFIG) -nologo -v q

test: build
	xvfb-run -a mono --debug $(XUNIT) $(TESTDLL) -noshadow -noappdomain -parallel none $(XUNITARGS)

run:
	dotnet build Enterprise.csproj -c $(CONFIG) -nologo -v q
	mono $(EXE)

clean:
	rm -rf bin obj stubs/bin stubs/obj tests/bin tests/obj
