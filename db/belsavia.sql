CREATE DATABASE IF NOT EXISTS belsavia;
CREATE USER IF NOT EXISTS 'belsavia'@'localhost' IDENTIFIED BY 'belsavia';
GRANT SELECT ON belsavia.* TO 'belsavia'@'localhost';

USE belsavia;

DROP TABLE IF EXISTS orders;
CREATE TABLE orders (
    id INT AUTO_INCREMENT PRIMARY KEY,
    order_date DATE NOT NULL,
    number VARCHAR(20) NOT NULL,
    customer VARCHAR(100) NOT NULL,
    amount DECIMAL(10,2) NOT NULL
);

INSERT INTO orders (order_date, number, customer, amount) VALUES
    ('2026-02-17', '00021', 'Minsk Textile', 870.00),
    ('2026-01-12', '00017', 'Belsavia Trade', 1250.50),
    ('2026-03-30', 'A-1047', 'Vitebsk Bakery', 312.75),
    ('2026-01-28', '00018', 'Grodno Timber', 4100.00),
    ('2026-02-26', '00023', 'Brest Logistics', 1999.99),
    ('2026-02-03', '00019', 'Minsk Textile', 640.20),
    ('2026-03-09', '00025', 'Gomel Glass', 2275.00);
