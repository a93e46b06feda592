# Builds the program, its stand-ins in stubs/ and the tests (see README.md).
APP := src/BriroRa/bin/Debug/net48
TESTBIN := tests/bin/Debug/net48
NUGET := $(or $(NUGET_PACKAGES),$(HOME)/.nuget/packages)
CFLAGS := -shared -fPIC -O2 -Wall -DDRIVES_DEFAULT='"$(CURDIR)/stubs/drives.txt"'

.PHONY: build test run
build:
	dotnet build tests -nologo -v q
	for dir in $(APP) $(TESTBIN); do \
	  gcc $(CFLAGS) -o $$dir/libDiskinfoLibrary.so stubs/DiskinfoLibrary.c && \
	  gcc $(CFLAGS) -o $$dir/libSQFlash.so stubs/SQFlash.c || exit 1; \
	done

test: build
	xvfb-run -a mono $(NUGET)/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe $(TESTBIN)/BriroRa.Tests.dll -parallel none -noshadow -noappdomain

run: build
	cd $(APP) && xvfb-run -a mono BriroRa.exe
