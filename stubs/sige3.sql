-- Stand-in for the SIGE3 database (the SIGE3 server is not in this repository): its plainest form on PostgreSQL.
-- Loading it again changes nothing.
CREATE TABLE IF NOT EXISTS utilizadores (
    id integer PRIMARY KEY,
    nome text NOT NULL,
    turma text,
    foto bytea
);

-- Quem vai buscar quem, e o que lhe e (pai, mae, avo...)
CREATE TABLE IF NOT EXISTS acompanhantes (
    acompanhante integer NOT NULL REFERENCES utilizadores,
    acompanhado integer NOT NULL REFERENCES utilizadores,
    parentesco text,
    PRIMARY KEY (acompanhante, acompanhado)
);

CREATE TABLE IF NOT EXISTS postos (
    id integer PRIMARY KEY,
    nome text NOT NULL UNIQUE
);

-- As saidas da escola, cada uma vigiada por um posto
CREATE TABLE IF NOT EXISTS saidas (
    id integer PRIMARY KEY,
    nome text NOT NULL UNIQUE,
    posto integer REFERENCES postos
);

-- Escritos pela portaria (outro programa do SIGE3) quando alguem passa numa saida
CREATE TABLE IF NOT EXISTS acessos (
    id serial PRIMARY KEY,
    utilizador integer NOT NULL REFERENCES utilizadores,
    saida integer NOT NULL REFERENCES saidas,
    data timestamp NOT NULL DEFAULT localtimestamp
);

CREATE TABLE IF NOT EXISTS parametros (
    idioma_sistema text NOT NULL
);

CREATE TABLE IF NOT EXISTS traducoes (
    idioma text NOT NULL,
    texto text NOT NULL,
    traducao text NOT NULL,
    PRIMARY KEY (idioma, texto)
);

INSERT INTO postos VALUES (1, 'Posto PC') ON CONFLICT DO NOTHING;
INSERT INTO saidas VALUES (1, 'Portaria', 1) ON CONFLICT DO NOTHING;
INSERT INTO parametros SELECT 'pt-PT' WHERE NOT EXISTS (SELECT 1 FROM parametros);
