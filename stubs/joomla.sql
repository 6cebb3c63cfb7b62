-- Stand-in for the Joomla site's MySQL database: the categories table that LeftModule reads, with a small site's rows.
CREATE DATABASE IF NOT EXISTS joomla;
CREATE USER IF NOT EXISTS 'joomla'@'localhost' IDENTIFIED BY 'joomla';
GRANT SELECT ON joomla.* TO 'joomla'@'localhost';
USE joomla;
DROP TABLE IF EXISTS jos_categories;
CREATE TABLE jos_categories (id INT PRIMARY KEY, parent_id INT, lft INT, extension VARCHAR(50), title VARCHAR(255), published TINYINT);
INSERT INTO jos_categories VALUES
(1, 0, 0, 'system', 'ROOT', 1),
(2, 1, 1, 'com_content', 'Uncategorised', 1),
(3, 1, 3, 'com_content', 'News', 1),
(4, 3, 4, 'com_content', 'Local', 1),
(5, 3, 8, 'com_content', 'World', 1),
(6, 3, 6, 'com_content', 'Sport', 1),
(7, 1, 11, 'com_content', 'Drafts', 0),
(8, 1, 13, 'com_banners', 'Banners', 1);
