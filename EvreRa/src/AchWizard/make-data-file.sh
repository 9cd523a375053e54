#!/bin/sh
# Makes the achwizard data file, achwizard_data.mdf, from achwizard.sql in the SQL instance folder
# ($ACHWIZARD_SQL_INSTANCE, or ~/.achwizard-sql when unset). The program attaches it on start.
set -e
instance="${ACHWIZARD_SQL_INSTANCE:-$HOME/.achwizard-sql}"
if [ -e "$instance/achwizard_data.mdf" ]; then
	echo "$instance/achwizard_data.mdf already exists" >&2
	exit 1
fi
mkdir -p "$instance"
sqlite3 "$instance/achwizard_data.mdf" < "$(dirname "$0")/achwizard.sql"
