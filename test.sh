#!/usr/bin/env bash
# README's test command: installs what is missing (as root, through apt-get), starts PostgreSQL,
# creates the database adresar from src/Adresar/adresar.sql when it is missing and the test
# database adresar_test anew, builds, and runs the tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
paketi="mono-devel libgdiplus xvfb xauth poppler-utils fonts-dejavu-core postgresql"
if ! dpkg -s $paketi >/dev/null 2>&1; then
    apt-get update -q && apt-get install -y -q $paketi
fi
service postgresql start
kao_postgres() { runuser -u postgres -- psql -v ON_ERROR_STOP=1 -qtA "$@"; }
[ "$(kao_postgres -c "select 1 from pg_roles where rolname = 'adresar'")" = 1 ] ||
    kao_postgres -c "create role adresar login password 'adresar'"
kreiraj_bazu() {
    kao_postgres -c "create database $1 owner adresar"
    PGPASSWORD=adresar psql -h localhost -U adresar -d "$1" -v ON_ERROR_STOP=1 -q -f src/Adresar/adresar.sql
}
[ "$(kao_postgres -c "select 1 from pg_database where datname = 'adresar'")" = 1 ] || kreiraj_bazu adresar
kao_postgres -c "drop database if exists adresar_test"
kreiraj_bazu adresar_test
xvfb-run -a dotnet test tests/Adresar.Tests
