CREATE DATABASE IF NOT EXISTS Production;
CREATE TABLE IF NOT EXISTS Production.Product (ProductId INT PRIMARY KEY, Name VARCHAR(50), ListPrice DECIMAL(19,4));
REPLACE INTO Production.Product VALUES
(680, 'HL Road Frame - Black, 58', 1431.50),
(706, 'HL Road Frame - Red, 58', 1431.50),
(707, 'Sport-100 Helmet, Red', 34.99);
