#!/usr/bin/env bash
# Starts MariaDB if it is not running, makes the program's database and user, and loads the schema.
set -e
cd "$(dirname "$0")"
if ! mariadb-admin ping >/dev/null 2>&1; then
  mkdir -p /run/mysqld && chown mysql:mysql /run/mysqld
  (mysqld_safe >/dev/null 2>&1 &)
  for i in $(seq 30); do mariadb-admin ping >/dev/null 2>&1 && break; sleep 1; done
fi
mariadb <<SQL
CREATE DATABASE IF NOT EXISTS eftfpx;
CREATE USER IF NOT EXISTS 'eftfpx'@'127.0.0.1' IDENTIFIED BY 'eftfpx';
GRANT ALL ON eftfpx.* TO 'eftfpx'@'127.0.0.1';
SQL
mariadb eftfpx < schema.sql
