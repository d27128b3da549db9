<?php
// Stand-in for the PHP API that BelmeniaReference.PhpAccess calls: every script of this folder
// runs one query on MariaDB (DSN from DRARAVIK_PDO_DSN) and answers the rows as a JSON array.
function respond($sql, $params = [])
{
    $pdo = new PDO(getenv('DRARAVIK_PDO_DSN'), 'draravik', 'draravik');
    $statement = $pdo->prepare($sql);
    $statement->execute($params);
    header('Content-Type: application/json; charset=utf-8');
    echo json_encode($statement->fetchAll(PDO::FETCH_ASSOC), JSON_UNESCAPED_UNICODE);
}
