#!/usr/bin/env bash
# Stand-in for the clinic server: makes the program's database, user and tables on this
# machine's MariaDB (myConnectionString in src/App.config points here). Run as root.
set -euo pipefail
cd "$(dirname "$0")"

mysql -u root <<'SQL'
CREATE DATABASE IF NOT EXISTS torvono;
CREATE USER IF NOT EXISTS 'torvono'@'localhost' IDENTIFIED BY 'torvono';
CREATE USER IF NOT EXISTS 'torvono'@'127.0.0.1' IDENTIFIED BY 'torvono';
GRANT ALL PRIVILEGES ON torvono.* TO 'torvono'@'localhost';
GRANT ALL PRIVILEGES ON torvono.* TO 'torvono'@'127.0.0.1';
SQL
mysql -u root torvono < schema.sql
