#!/usr/bin/env bash
# Run as root on Debian 12: installs what the program needs, starts MariaDB and loads db/schema.sql.
set -euo pipefail
cd "$(dirname "$0")"

missing=()
for package in mono-complete mariadb-server xvfb xauth; do
    dpkg -s "$package" >/dev/null 2>&1 || missing+=("$package")
done
if [ ${#missing[@]} -gt 0 ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y "${missing[@]}"
fi

service mariadb start
# The program logs in as root with an empty password over TCP.
mysql -uroot -e "ALTER USER root@localhost IDENTIFIED VIA mysql_native_password USING PASSWORD('') OR unix_socket"
mysql -uroot < schema.sql
