#!/bin/bash
# Tries each job through bin/tordatec.exe in a fresh copy of bin/; "| cat" waits for the runners.
d=$(mktemp -d); cp bin/*.exe $d; p=0; f=0
t () { if eval "$2"; then ((p++)); else ((f++)); echo "falla: $1"; fi; }
echo viejo > $d/paso-cierre.exe
mono $d/tordatec.exe cierre 2026-12 | cat > $d/a
t J1 'grep -q "version tordatec V2.1" $d/a && grep -qx "cierre 2026-12" $d/a && cmp -s $d/paso-cierre.exe $d/quasario-mono-pasos.exe'
n=$(cat $d/parametros.txt); echo otra > $d/parametros.txt
echo resumen | mono $d/tordatec.exe | cat > $d/b
t J2 'grep -q "Que paso desea ejecutar?" $d/b && grep -qx resumen $d/b'
t J4 '[ "$n" = "$(uname -n)" ] && grep -qx otra $d/parametros.txt'
mono $d/tordatec.exe cierre | cat > $d/c &
for i in {1..20}; do grep -qx cierre $d/c && break; sleep 1; done
mono $d/tordatec.exe cierre > $d/e; mono $d/tordatec.exe otro | cat > $d/g; wait
t J3 'grep -q "no procedemos" $d/e && ! grep -q disponible $d/e && grep -qx otro $d/g'
echo "$p passed, $f failed"; [ $f = 0 ]
