#!/usr/bin/env bash
# One-time set-up on Debian (run as root, e.g. `sudo bash setup.sh`): the packages the program needs,
# a running MariaDB with the program's database and user, and the program's data folder.
set -euo pipefail
export DEBIAN_FRONTEND=noninteractive
apt-get update
apt-get install -y mono-devel xvfb xauth libgdiplus mariadb-server
service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS timesheets;
CREATE USER IF NOT EXISTS 'timesheets'@'localhost' IDENTIFIED BY 'timesheets';
CREATE USER IF NOT EXISTS 'timesheets'@'127.0.0.1' IDENTIFIED BY 'timesheets';
GRANT ALL ON \`timesheets%\`.* TO 'timesheets'@'localhost';
GRANT ALL ON \`timesheets%\`.* TO 'timesheets'@'127.0.0.1';
FLUSH PRIVILEGES;"
# The program keeps its INI file, log, tips and downloads in CommonApplicationData/<product>,
# which is /usr/share/timesheetslite under Mono; it must be writable by the user who runs it.
install -d -o "${SUDO_USER:-root}" /usr/share/timesheetslite
install -m 644 -o "${SUDO_USER:-root}" "$(dirname "$0")/src/tips.txt" /usr/share/timesheetslite/tips.txt
