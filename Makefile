# build and test: make test; start the program: make run
export MONO_IOMAP := all
NUGET_PACKAGES ?= $(HOME)/.nuget/packages
XVFB := $(if $(DISPLAY),,xvfb-run -a)

test:
	dotnet build tests/TELROFEN.Tests.csproj
	xvfb-run -a mono $(NUGET_PACKAGES)/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe tests/bin/Debug/net48/TELROFEN.Tests.dll -parallel none

run:
	dotnet build src/TELROFEN.csproj
	$(XVFB) mono src/bin/Debug/net48/TELROFEN.exe

.PHONY: test run
