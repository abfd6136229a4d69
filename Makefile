all: bin/tordatec.exe bin/quasario-mono-pasos.exe
bin/tordatec.exe: src/*.cs
bin/quasario-mono-pasos.exe: stubs/*.cs
bin/%.exe:
	mkdir -p bin; mcs -out:$@ $^
test: all
	bash tests/run.sh
