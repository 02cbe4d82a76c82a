-- The program's login, as App.config names it (run as MariaDB's root).
CREATE DATABASE IF NOT EXISTS hotel;
CREATE USER IF NOT EXISTS 'frontoffice'@'%' IDENTIFIED BY 'frontoffice';
GRANT ALL PRIVILEGES ON hotel.* TO 'frontoffice'@'%';
