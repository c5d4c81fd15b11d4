-- Base de datos de ejemplo que no está en el formato del programa.
CREATE TABLE Cuentas (IdCuenta int PRIMARY KEY, Codigo nvarchar(20), Nombre nvarchar(100));
INSERT INTO Cuentas VALUES (1, '1.1.01', 'Caja'), (2, '1.1.02', 'Banco'), (3, '4.1.01', 'Ventas');
CREATE TABLE Asientos (IdAsiento int PRIMARY KEY, Fecha datetime, IdCuenta int, Debe decimal(12,2), Haber decimal(12,2));
INSERT INTO Asientos VALUES (1, '2025-03-01', 1, 1000, 0), (2, '2025-03-01', 3, 0, 1000);
