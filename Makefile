# Builds the three parts, the engine's stand-in (stubs/) and the tests; runs the tests and the
# two programs against the stand-in.
ENGINE := $(CURDIR)/build/engine
# The registry key that Hello's VBSamplesConfig reads, as its source writes it.
KEY := $(shell sed -n 's/.*OpenSubKey("\(.*\)").*/\1/p' 001_Hello/src/VBSamplesConfig.cs)
RUN := env LD_LIBRARY_PATH=$(ENGINE) MONO_IOMAP=all mono
XUNIT := $(HOME)/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe

.PHONY: all build native install test hello sample clean

all: build

build: native
	for project in 001_Hello 003_Sample stubs/Engine stubs/Install tests; do \
		dotnet build -nologo -v q $$project || exit 1; \
	done

native: $(ENGINE)/libkernel32.so $(ENGINE)/ReceiptCapture.dll

$(ENGINE)/libkernel32.so: stubs/native/kernel32.c
	mkdir -p $(ENGINE)
	gcc -shared -fPIC -Wall -o $@ $<

$(ENGINE)/ReceiptCapture.dll: stubs/native/ReceiptCapture.c
	mkdir -p $(ENGINE)
	gcc -shared -fPIC -Wall -o $@ $<

# The engine's installation: where it lives, its (empty) customer project id and the samples.
install: build
	mono $(ENGINE)/Install.exe '$(KEY)' DllFolder=$(ENGINE) License= SamplesFolder=$(CURDIR)

test: install
	xvfb-run -a $(RUN) $(XUNIT) tests/bin/Debug/net48/Tests.dll -noappdomain

hello: install
	$(RUN) 001_Hello/bin/Debug/net48/Hello.exe

sample: install
	$(RUN) 003_Sample/bin/Debug/net48/Sample.exe

clean:
	rm -rf build */bin */obj stubs/*/bin stubs/*/obj
