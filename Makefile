CS = mcs -sdk:4.8 -r:System.Windows.Forms -r:System.Drawing -r:System.Configuration
SRC = src/*.cs stubs/*.cs

bin/EvteMex.exe: $(SRC) src/App.config
	mkdir -p bin
	$(CS) -t:winexe -out:$@ $(SRC)
	cp src/App.config $@.config

test: bin/EvteMex.exe
	$(CS) -main:Tests -out:bin/Tests.exe $(SRC) tests/*.cs
	cp src/App.config bin/Tests.exe.config
	timeout 120 xvfb-run -a mono bin/Tests.exe

run: bin/EvteMex.exe
	mono bin/EvteMex.exe
