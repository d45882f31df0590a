#!/bin/bash
# Creates (or re-creates, empty) the product database and loads schema.sql. Run as root:
#   bash db/prepare.sh [database]        (default: printcontrol)
# The login role printcontrol/printcontrol is the one App.config uses.
set -euo pipefail
db="${1:-printcontrol}"
schema="$(dirname "$(readlink -f "$0")")/schema.sql"
cd /tmp
su postgres -c "psql -q -v ON_ERROR_STOP=1" <<SQL
SET client_min_messages = warning;
DO \$\$ BEGIN
  IF NOT EXISTS (SELECT FROM pg_roles WHERE rolname = 'printcontrol') THEN
    CREATE ROLE printcontrol LOGIN PASSWORD 'printcontrol';
  END IF;
END \$\$;
DROP DATABASE IF EXISTS "$db";
CREATE DATABASE "$db" OWNER printcontrol;
SQL
PGPASSWORD=printcontrol psql -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -U printcontrol -d "$db" -f "$schema"
