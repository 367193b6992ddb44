#!/usr/bin/env bash
# Installa ciò che manca, compila, avvia MariaDB e il sito su 127.0.0.1 (start.sh), esegue i test xunit
# e ferma ciò che ha avviato.
set -uo pipefail
cd "$(dirname "$0")"
bash start.sh || { bash start.sh stop; exit 1; }
dotnet test tests/MedPred.Tests.csproj -nologo
esito=$?
bash start.sh stop
exit $esito
