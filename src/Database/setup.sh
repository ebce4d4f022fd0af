#!/usr/bin/env bash
# Installs MariaDB when it is missing (Debian's mariadb-server), starts it, creates the database project1024 and
# its user project1024 (password project1024: the default of the PROJECT1024_DB setting) anew, and loads
# the Base tables' stand-in (stubs/Base.sql) and the project's schema. Run as root.
set -euo pipefail
cd "$(dirname "$0")/../.."

if ! dpkg -s mariadb-server >/dev/null 2>&1; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y mariadb-server
fi
service mariadb start

mariadb <<'SQL'
DROP DATABASE IF EXISTS project1024;
CREATE DATABASE project1024;
CREATE USER IF NOT EXISTS 'project1024'@'localhost' IDENTIFIED BY 'project1024';
CREATE USER IF NOT EXISTS 'project1024'@'127.0.0.1' IDENTIFIED BY 'project1024';
GRANT ALL ON project1024.* TO 'project1024'@'localhost';
GRANT ALL ON project1024.* TO 'project1024'@'127.0.0.1';
SQL
for schema in stubs/Base.sql src/Database/Project1024.sql; do
    mariadb project1024 < "$schema"
done
